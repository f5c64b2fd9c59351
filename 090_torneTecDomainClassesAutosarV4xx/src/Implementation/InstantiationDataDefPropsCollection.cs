/*
 * Keeps an ordered list of IInstantiationDataDefProps items and makes each added item point back
 * to the list as its parent. It searches its items by short name, creates new items through the
 * factory, and supports sorting through ISortableCollection.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public class InstantiationDataDefPropsCollection : AutosarObjectCollection<IInstantiationDataDefProps>, IInstantiationDataDefPropsCollection, ISortableCollection
    {
        #region Constructors

        public InstantiationDataDefPropsCollection()
            :base()
        {
        }

        public InstantiationDataDefPropsCollection(IAutosarObjectBase parent)
            :base(parent)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Asks each item's own short-name indexer in list order and returns the first match. It
        /// returns null when nothing matches or the list is empty.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject target;
                foreach (IInstantiationDataDefProps item in this)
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

        public void Add(IInstantiationDataDefProps item)
        {
            base.Add(item);
            // The parent is set after the base insertion, so every stored item points back to this
            // collection.
            item.ParentElement = this;
        }

        public IInstantiationDataDefProps AddNew()
        {
            IInstantiationDataDefProps newItem = V4xxMain.Factory.CreateInstantiationDataDefProps();
            Add(newItem);
            return newItem;
        }

        public void Insert(int index, IInstantiationDataDefProps item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }


        /// <summary>
        /// Implemented explicitly, so Sort is available only through an ISortableCollection
        /// reference.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }
        #endregion
    }
}
