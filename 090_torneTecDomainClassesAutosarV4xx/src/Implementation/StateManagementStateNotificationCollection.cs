/*
 * Keeps an ordered list of state-notification elements and makes the collection the ParentElement
 * of each element that enters through Add, Insert, AddNew or the short-name indexer. Elements are
 * found and replaced by short name with a linear scan, and AddNew creates them through the shared
 * V4xxMain factory.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class StateManagementStateNotificationCollection : AutosarObjectCollection<IStateManagementStateNotification>, IStateManagementStateNotificationCollection
    {
        #region Constructors
        public StateManagementStateNotificationCollection()
        {
        }

        public StateManagementStateNotificationCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion 
        #region AutosarReferrableObjects implementations

        public new IStateManagementStateNotification this[string shortName]
        {
            get
            {
                // Linear scan: the first element with an equal ShortName is returned, or null if
                // there is none.
                foreach (IStateManagementStateNotification item in this)
                {
                    if (((IAutosarReferrableObject)item).ShortName == shortName) return item;
                }
                return null;
            }
            set
            {
                // Setting by short name replaces the first match, and a null value removes it.
                // With no match, a non-null value is appended and a null value changes nothing.
                for (int i = 0; i < Count; i++)
                {
                    if (((IAutosarReferrableObject)this[i]).ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // With an int argument, this resolves to the base list's indexer, not
                            // this string indexer.
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(i);
                        }
                        return;
                    }
                }
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Methods

        public new void Add(IStateManagementStateNotification item)
        {
            // Every item added through this method gets the collection as its ParentElement, after
            // it is already in the list.
            base.Add(item);
            item.ParentElement = this;
        }

        public IStateManagementStateNotification AddNew(string shortName = null)
        {
            var item = V4xxMain.Factory.CreateStateManagementStateNotification();
            Add(item);
            // The short name is set after Add, and only when one is given. Otherwise the item
            // keeps whatever name the factory gave it.
            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }

        public new void Insert(int index, IStateManagementStateNotification item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            base.Sort();
        }

        #endregion
    }
}
