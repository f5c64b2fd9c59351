/*
 * Keeps an ordered list of CAN TP addresses. Add, Insert, AddNew and the short-name setter make
 * the collection the ParentElement of each element they put in, and the short-name indexer looks
 * elements up by ShortName.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection class to hold instances of ICanTpAddress
    /// </summary>
    public class CanTpAddressCollection : AutosarObjectCollection<ICanTpAddress>, ICanTpAddressCollection
    {
        #region Constructors
        public CanTpAddressCollection()
            : base() { }
        public CanTpAddressCollection(IAutosarObjectBase parent)
            : base(parent) { }
        #endregion

        #region Indexers

        /// <summary>
        /// The getter returns the first element whose ShortName equals the key, or null if none
        /// does. The setter replaces that first match, removes it when given null, or appends the
        /// value when no element matches.
        /// </summary>
        public new ICanTpAddress this[string shortName]
        {
            get
            {
                foreach (ICanTpAddress item in this)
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
                for (int ii = 0; ii < Count; ii++)
                {
                    if (this[ii].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // This uses the integer indexer, and the new element is then
                            // re-parented to the collection.
                            this[ii] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(ii);
                        }
                        return;
                    }
                }
                // Assigning null under a name that no element has changes nothing.
                if (value != null)
                {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        public new void Add(ICanTpAddress item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// The element is created without a name and added, which makes the collection its parent,
        /// before the optional short name is set.
        /// </summary>
        public new ICanTpAddress AddNew(string shortName = null)
        {
            ICanTpAddress result = V4xxMain.Factory.CreateCanTpAddress(null);
            Add(result);
            if (shortName != null)
            {
                result.ShortName = shortName;
            }
            return result;
        }

        public new void Insert(int index, ICanTpAddress item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Routes the ISortableCollection call to the collection's own Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }
    }
}
