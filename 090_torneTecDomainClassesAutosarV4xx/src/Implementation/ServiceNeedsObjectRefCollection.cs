/*
 * Holds service-needs object references and makes each item added or inserted through Add, AddNew
 * or Insert point back to this collection as its parent element.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ServiceNeedsObjectRefCollection : AutosarObjectCollection<IServiceNeedsObjectRef>, IList<IServiceNeedsObjectRef>, IServiceNeedsObjectRefCollection
    {
        public ServiceNeedsObjectRefCollection()
        {
        }
    
        public ServiceNeedsObjectRefCollection(IAutosarObjectBase parent) : base(parent)
        {
        }
    
        public void Add(IServiceNeedsObjectRef item)
        {
            base.Add(item);
            // The parent link is set only after the base has stored the item.
            item.ParentElement = this;
        }
    
        public IServiceNeedsObjectRef AddNew()
        {
            var item = new ServiceNeedsObjectRef();
            // Going through Add gives the new item its parent link.
            Add(item);
    
            return item;
        }
    
    
        new public void Insert(int index, IServiceNeedsObjectRef item)
        {
            base.Insert(index, item);
            // Hides the base Insert, so the parent link is set only when called on this type.
            item.ParentElement = this;
        }
    
        void ISortableCollection.Sort()
        {
            // Forwards the interface call to this collection's own Sort.
            Sort();
        }
    }
}
