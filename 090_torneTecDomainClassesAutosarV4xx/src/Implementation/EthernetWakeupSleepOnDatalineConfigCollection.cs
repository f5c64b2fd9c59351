using System.Collections;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection for objects of type <see cref="IEthernetWakeupSleepOnDatalineConfig"/>, defining a list of elements with common properties like sorting order etc.
    /// </summary>
    public class EthernetWakeupSleepOnDatalineConfigCollection : AutosarObjectCollection<IEthernetWakeupSleepOnDatalineConfig>, IEthernetWakeupSleepOnDatalineConfigCollection
    {
        #region Construction & Disposal

        /// <summary>
        /// Initializes a new instance of the <see cref="EthernetWakeupSleepOnDatalineConfigCollection"/> class.
        /// </summary>
        public EthernetWakeupSleepOnDatalineConfigCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EthernetWakeupSleepOnDatalineConfigCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public EthernetWakeupSleepOnDatalineConfigCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion

        #region Methods and Properties

        /// <summary>
        /// Gets or sets the <see cref="IEthernetWakeupSleepOnDatalineConfigCollection"/> with the specified short name.
        /// </summary>
        /// <value>
        /// The collection.
        /// </value>
        public IEthernetWakeupSleepOnDatalineConfig this[string shortName]
        {
            // Linear scan in enumeration order; with duplicate short names the first match wins,
            // and a missing name yields null rather than an exception.
            get
            {
                IEnumerator<IEthernetWakeupSleepOnDatalineConfig> collection = this.GetEnumerator();

                while (collection.MoveNext())
                {
                    IEthernetWakeupSleepOnDatalineConfig item = collection.Current;

                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }

                return null;
            }
            set
            {
                // i is declared outside the loop so the check after it can tell whether a match
                // was found (i < Count) or the scan ran off the end.
                int i;
                for (i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // Replaces only the first item with this short name; later duplicates
                            // stay in the list.
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            // Assigning null removes the first match instead of storing a null
                            // entry.
                            RemoveAt(i);
                        }

                        // Stops right after the first match, so removing at i does not shift later
                        // items under the loop.
                        break;
                    }                
                }

                // Reached only when no item matched: a non-null value is appended, and a null
                // value for an unknown name does nothing.
                if (value != null && i >= Count)
                {
                    Add(value);
                    value.ParentElement = this;
                }

            }
        }

        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public new void Add(IEthernetWakeupSleepOnDatalineConfig item)
        {
            base.Add(item);
            // Every insertion path sets the parent to this collection so the item can resolve its
            // owner.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new item
        /// </summary>
        public IEthernetWakeupSleepOnDatalineConfig AddNew(string shortName = null)
        {
            // The item is added before its short name is set, so the name is assigned while the
            // item already has its parent.
            IEthernetWakeupSleepOnDatalineConfig newItem = V4xxMain.Factory.CreateEthernetWakeupSleepOnDatalineConfig();
            Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary>
        /// Inserts the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        public new void Insert(int index, IEthernetWakeupSleepOnDatalineConfig item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit interface implementation: callers reach Sort only through ISortableCollection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }

        #endregion
    }
}
