/*
 * Keeps an ordered list of references to CAN TP addresses, and makes the collection the
 * ParentElement of each reference added or inserted.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection class to hold instances of ICanTpAddressObjectRef
    /// </summary>
    public class CanTpAddressObjectRefCollection : AutosarObjectCollection<ICanTpAddressObjectRef>, ICanTpAddressObjectRefCollection
    {
        #region Constructors
        public CanTpAddressObjectRefCollection()
            : base() { }
        public CanTpAddressObjectRefCollection(IAutosarObjectBase parent)
            : base(parent) { }
        #endregion

        public new void Add(ICanTpAddressObjectRef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// The reference is constructed directly rather than through the factory, so Dest holds its
        /// default until it is set. Add then makes the collection its parent.
        /// </summary>
        public new ICanTpAddressObjectRef AddNew()
        {
            ICanTpAddressObjectRef result = new CanTpAddressObjectRef();
            Add(result);
            return result;
        }

        public new void Insert(int index, ICanTpAddressObjectRef item)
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
