/*
 * Holds the remote multicast config references owned by one element. It sets each added or
 * inserted item's ParentElement to the collection itself and exposes sorting through the
 * sortable-collection interface.
 */
using System;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SomeipRemoteMulticastConfigObjectRefCollection : Foundation.Implementation.AutosarObjectCollection<ISomeipRemoteMulticastConfigObjectRef>, ISomeipRemoteMulticastConfigObjectRefCollection
    {
        #region Constructors
        public SomeipRemoteMulticastConfigObjectRefCollection() : base() { }
        public SomeipRemoteMulticastConfigObjectRefCollection(Foundation.IAutosarObjectBase parent) : base(parent) { }
        #endregion

        #region Methods
        public void Add(ISomeipRemoteMulticastConfigObjectRef item)
        {
            base.Add(item);
            // The parent is set after the base insertion, so the item points at this collection
            // rather than at the element that owns it.
            item.ParentElement = this;
        }
        public ISomeipRemoteMulticastConfigObjectRef AddNew()
        {
            // Creates the concrete reference type and goes through Add so that its parent is set.
            ISomeipRemoteMulticastConfigObjectRef item = new SomeipRemoteMulticastConfigObjectRef();
            Add(item);
            return item;
        }
        public void Insert(int index, ISomeipRemoteMulticastConfigObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        // ISortableCollection members
        void Foundation.ISortableCollection.Sort()
        {
            // Forwards the interface call to the inherited Sort.
            Sort();
        }
        #endregion
    }
}
