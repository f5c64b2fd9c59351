/*
 * Keeps a list of LinSlaveConfig objects under an optional parent object and makes the collection
 * the parent element of items passed to Add, Insert or AddNew, with AddNew creating the item
 * through the version factory. Short-name lookup is handed on to the contained items.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Class LinSlaveConfigCollection

    public class LinSlaveConfigCollection
        : AutosarObjectCollection<ILinSlaveConfig>, ILinSlaveConfigCollection
    {
        #region Constructors and destructors

        public LinSlaveConfigCollection()
        {
        }

        public LinSlaveConfigCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Overridden Methods

        /// <summary>
        /// Asks each item in list order to resolve the short name and returns the first non-null
        /// hit, so an earlier item wins on duplicates; an empty collection or no match gives null.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject foundItem;
                foreach (ILinSlaveConfig item in this)
                {
                    foundItem = ((IAutosarObject)item)[shortName];
                    if (foundItem != null)
                        return foundItem;
                }
                return null;
            }
        }


        public new void Add(ILinSlaveConfig item)
        {
            base.Add(item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }

        public ILinSlaveConfig AddNew()
        {
            ILinSlaveConfig newItem = V4xxMain.Factory.CreateLinSlaveConfig();
            // Goes through this.Add, not base.Add, so the new item also gets the collection as its
            // parent element.
            this.Add(newItem);
            return newItem;
        }

        public new void Insert(int index, ILinSlaveConfig item)
        {
            base.Insert(index, item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }
        #endregion

    }
    #endregion

}
