/*
 * Holds PHM health channel status objects in order and points each member's ParentElement at the
 * collection when it is added, inserted or placed through the short-name indexer.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class PhmHealthChannelStatusCollection : AutosarObjectCollection<IPhmHealthChannelStatus>, IPhmHealthChannelStatusCollection
    {

        public PhmHealthChannelStatusCollection() { }

        public PhmHealthChannelStatusCollection(IAutosarObjectBase parent) : base(parent) { }

        #region IPhmHealthChannelStatusCollection Members

        public IPhmHealthChannelStatus this[string shortName]
        {
            get
            {
                // A linear scan returns the first item whose ShortName equals the key, or null if
                // none does.
                foreach (var item in this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }

                return null;
            }

            set
            {
                // Only the first match is touched: a non-null value replaces it in place and null
                // removes it. With no match, a non-null value is appended and null does nothing.
                for (int i = 0; i < this.Count; i++)
                {
                    if (base[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            base[i] = value;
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

        public void Add(IPhmHealthChannelStatus item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public IPhmHealthChannelStatus AddNew(string shortName = null)
        {
            // The status is created without a parent, and Add then sets the parent. The short name
            // is applied afterwards, and only when one is given.
            IPhmHealthChannelStatus result = V4xxMain.Factory.CreatePhmHealthChannelStatus(null);
            Add(result);
            if (shortName != null)
            {
                result.ShortName = shortName;
            }
            return result;
        }

        /// <summary>
        /// Declared with new, so it runs only when called through this type.
        /// </summary>
        public new void Insert(int index, IPhmHealthChannelStatus item)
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
