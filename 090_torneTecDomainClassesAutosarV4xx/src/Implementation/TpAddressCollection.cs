/*
 * Keeps TP address elements as a list and sets each added or inserted item's ParentElement to this
 * collection. A string indexer reads and writes items by short name. AddNew builds items through
 * V4xxMain.Factory. The explicit ISortableCollection.Sort forwards to the base Sort.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;

using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class TpAddressCollection : AutosarObjectCollection<ITpAddress>, ITpAddressCollection, IList<ITpAddress>, ICollection<ITpAddress>, IEnumerable<ITpAddress>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection, ISortableCollection
    {
        public TpAddressCollection()
            : base()
        {
        }

        public TpAddressCollection(IAutosarObjectBase parent)
            :base(parent)
        {
        }
        /// <summary>
        /// Linear search in list order. With duplicate short names only the first is found, and a
        /// miss returns null.
        /// </summary>
        public ITpAddress this[string shortName]
        {
            get
            {
                foreach (ITpAddress item in this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            // Replaces the first item with that short name, or removes it when value is null. With
            // no match, a non-null value is appended and null does nothing. Example: with items A
            // and B, setting ["B"] to null leaves only A, and setting ["C"] to x appends x as the
            // third item.
            set
            {
                for (int index = 0; index < Count; index++)
                {
                    if (this[index].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[index] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(index);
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

        public new void Add(ITpAddress item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// The item is added before its short name is set, so it is already listed and parented
        /// when ShortName changes.
        /// </summary>
        public ITpAddress AddNew(string shortName = null)
        {
            ITpAddress aNewItem = V4xxMain.Factory.CreateTpAddress();
            Add(aNewItem);
         
            if (shortName != null)
            {
                aNewItem.ShortName = shortName;
            }
            return aNewItem;
        }

        public new void Insert(int index, ITpAddress item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            Sort();
        }

    }
}
