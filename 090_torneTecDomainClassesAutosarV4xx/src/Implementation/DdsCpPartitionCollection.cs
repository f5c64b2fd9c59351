/*
 * Ordered collection of partitions that makes itself the parent of the items it adds and finds
 * them by ShortName. The string indexer also works as insert-or-replace and remove: assigning
 * replaces the first item with that short name, assigning null removes that item, and an unmatched
 * non-null value is appended. The inherited Sort is also offered through ISortableCollection.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DdsCpPartitionCollection : AutosarObjectCollection<IDdsCpPartition>, IDdsCpPartitionCollection, ISortableCollection
    {
        public DdsCpPartitionCollection()
        {
        }

        public DdsCpPartitionCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// A linear scan that returns the first exact, case-sensitive match, so when short names
        /// repeat only the first such item can be reached. A null key matches an item whose
        /// ShortName is null.
        /// </summary>
        public IDdsCpPartition this[string shortName]
        {
            get
            {
                foreach (IDdsCpPartition item in this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            // Example: with items named A and B, this["B"] = x puts x at index 1, this["B"] = null
            // removes that item, and this["C"] = y appends y. Assigning null to a missing name
            // changes nothing.
            set
            {
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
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
                    // Add already sets the parent, so the next line sets the same value again.
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }


        public void Add(IDdsCpPartition item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// The short name is assigned after the item is added, so it is still unnamed while Add
        /// runs.
        /// </summary>
        public IDdsCpPartition AddNew(string shortName=null)
        {
            IDdsCpPartition item;
            item = V4xxMain.Factory.CreateDdsCpPartition();
            Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }
        

        public new void Insert(int index, IDdsCpPartition item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit interface implementation, so this method can be called only through an
        /// ISortableCollection reference. It passes the call to the inherited Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }
    }
}
