/*
 * Keeps an ordered list of IRteEventInSystemInstanceRef items and links each entry to the
 * collection as its parent. Add and Insert store the item in the underlying generic list and then
 * set its ParentElement. AddNew asks the V4xx factory for a new reference and passes it through
 * Add. RteEventInSystemSeparation calls AddNew for each RTE-EVENT-IREF element it reads.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

// ReSharper disable DoNotCallOverridableMethodsInConstructor
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class RteEventInSystemInstanceRefCollection : AutosarObjectCollection<IRteEventInSystemInstanceRef>, IRteEventInSystemInstanceRefCollection
    {
       public RteEventInSystemInstanceRefCollection()
            : base()
        {
          
        }

        public RteEventInSystemInstanceRefCollection(IAutosarObjectBase parent) : base(parent) 
        {
          
        }



        public void Add(IRteEventInSystemInstanceRef item)
        {
            ((System.Collections.Generic.List<IRteEventInSystemInstanceRef>)this).Add(item);
            item.ParentElement = (IAutosarObjectBase)this;
        }
     
        public IRteEventInSystemInstanceRef AddNew()
        {
            IRteEventInSystemInstanceRef item = V4xxMain.Factory.CreateRteEventInSystemInstanceRef();
            Add(item);
            return item;
        }

        /// <summary>
        /// Same parent linking as Add, but at the given position in the list.
        /// </summary>
        public void Insert(int index, IRteEventInSystemInstanceRef item)
        {
            ((System.Collections.Generic.List<IRteEventInSystemInstanceRef>)this).Insert(index, item);
            item.ParentElement = (IAutosarObjectBase)this;
        }
     }
}

// ReSharper restore DoNotCallOverridableMethodsInConstructor
