/*
 * Keeps an ordered list of IInstantiationTimingEventProps items and makes each added item point
 * back to the list as its parent. It searches its items by short name and creates new items
 * through the factory.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public class InstantiationTimingEventPropsCollection : AutosarObjectCollection<IInstantiationTimingEventProps>, IInstantiationTimingEventPropsCollection
    {
        #region Constructors

        public InstantiationTimingEventPropsCollection()
            :base()
        {
        }

        public InstantiationTimingEventPropsCollection(IAutosarObjectBase parent)
            :base(parent)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Asks each item's indexer in list order and returns the first non-null result. Because
        /// each item searches only its variation point, items without one never match. An empty
        /// list gives null.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject target;
                foreach (IInstantiationTimingEventProps item in this)
                {
                    target = (item as IAutosarObject)[shortName];
                    if (target != null)
                    {
                        return target;
                    }
                }
                return null;
            }
        }

        #endregion

        #region Methods

        public void Add(IInstantiationTimingEventProps item)
        {
            base.Add(item);
            // Set after the base insertion, so the stored item always refers to this collection as
            // its parent.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new item through the factory, appends it, and returns it for the caller to
        /// fill in.
        /// </summary>
        public IInstantiationTimingEventProps AddNew()
        {
            IInstantiationTimingEventProps newItem = V4xxMain.Factory.CreateInstantiationTimingEventProps();
            Add(newItem);
            return newItem;
        }

        public void Insert(int index, IInstantiationTimingEventProps item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}
