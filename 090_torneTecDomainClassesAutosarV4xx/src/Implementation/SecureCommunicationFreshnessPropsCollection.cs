/*
 * Keeps an ordered list of freshness-property objects and sets each item added through this class
 * to point back at the collection as its ParentElement. Items are reached by position through the
 * base list, or by short name through the string indexer, which can also replace, remove or
 * append. AddNew creates an object through V4xxMain.Factory and adds it to the list before
 * assigning its short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SecureCommunicationFreshnessPropsCollection : AutosarObjectCollection<ISecureCommunicationFreshnessProps>, ISecureCommunicationFreshnessPropsCollection, IAutosarObjectCollection<ISecureCommunicationFreshnessProps>, IList<ISecureCommunicationFreshnessProps>, ICollection<ISecureCommunicationFreshnessProps>, IEnumerable<ISecureCommunicationFreshnessProps>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection, ISortableCollection
    {
        public SecureCommunicationFreshnessPropsCollection() : base() { }
        public SecureCommunicationFreshnessPropsCollection(IAutosarObjectBase parent)
            : base(parent) { }
        public new ISecureCommunicationFreshnessProps this[string shortName]
        {
            get
            {
                // A linear search that returns the first item whose ShortName equals the key
                // exactly. Later duplicates cannot be reached here, and no match gives null.
                System.Collections.Generic.IEnumerator<ISecureCommunicationFreshnessProps> iterator = base.GetEnumerator();
                while (iterator.MoveNext())
                {
                    ISecureCommunicationFreshnessProps item = iterator.Current;
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            set
            {
                // Setting replaces the first item with that short name, or removes it when value
                // is null. With no match, a non-null value is appended and a null value does
                // nothing. The new item's own ShortName is not compared with the key.
                for (int i = 0; i < base.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            value.ParentElement = this;
                            return;
                        }
                        this.RemoveAt(i);
                        return;
                    }
                }
                if (value != null)
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
                return;
            }
        }
        public new void Add(ISecureCommunicationFreshnessProps item)
        {
            base.Add(item);
            item.ParentElement = this;
            return;
        }
        public ISecureCommunicationFreshnessProps AddNew(string shortName = null)
        {
            ISecureCommunicationFreshnessProps newItem = V4xxMain.Factory.CreateSecureCommunicationFreshnessProps(null);
            // The item already has this collection as its parent by the time its short name is
            // assigned.
            Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }
        public new void Insert(int index, ISecureCommunicationFreshnessProps item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
            return;
        }
        /// <summary>
        /// An explicit implementation, so Sort is reached only through an ISortableCollection
        /// reference.
        /// </summary>
        void Foundation.ISortableCollection.Sort()
        {
            base.Sort();
            return;
        }
    }
}
