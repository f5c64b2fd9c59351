/*
 * Keeps an ordered list of IRteEventInEcuInstanceRef items and links each entry to the collection
 * as its parent. Add and Insert put the item into the underlying generic list and then set its
 * ParentElement to this collection. AddNew gets a fresh reference from the V4xx factory and routes
 * it through Add. Every entry entered through these three methods therefore ends up linked to this
 * collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

// ReSharper disable DoNotCallOverridableMethodsInConstructor
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class RteEventInEcuInstanceRefCollection : AutosarObjectCollection<IRteEventInEcuInstanceRef>, IRteEventInEcuInstanceRefCollection
    {
       public RteEventInEcuInstanceRefCollection()
            : base()
        {
          
        }

        public RteEventInEcuInstanceRefCollection(IAutosarObjectBase parent) : base(parent) 
        {
          
        }



        public void Add(IRteEventInEcuInstanceRef item)
        {
            ((System.Collections.Generic.List<IRteEventInEcuInstanceRef>)this).Add(item);
            item.ParentElement = (IAutosarObjectBase)this;
        }
     
        public IRteEventInEcuInstanceRef AddNew()
        {
            IRteEventInEcuInstanceRef item = V4xxMain.Factory.CreateRteEventInEcuInstanceRef();
            Add(item);
            return item;
        }

        public void Insert(int index, IRteEventInEcuInstanceRef item)
        {
            ((System.Collections.Generic.List<IRteEventInEcuInstanceRef>)this).Insert(index, item);
            item.ParentElement = (IAutosarObjectBase)this;
        }
     }
}

// ReSharper restore DoNotCallOverridableMethodsInConstructor
