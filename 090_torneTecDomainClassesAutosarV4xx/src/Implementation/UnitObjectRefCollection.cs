/*
 * Keeps a list of unit references and makes itself the parent of every item added through its own
 * Add or Insert. AddNew creates a fresh reference and appends it in one step.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;


    public class UnitObjectRefCollection : AutosarObjectCollection<IUnitObjectRef>, IUnitObjectRefCollection
    {

        public UnitObjectRefCollection()
            : base()
        {
        }
        
        public UnitObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }


        public void Add(IUnitObjectRef item)
        {
            base.Add(item);
            // The parent is set after the base insert, so the item reports this collection, not
            // the owning object, as its ParentElement.
            item.ParentElement = this;
        }


        public IUnitObjectRef AddNew()
        {
            IUnitObjectRef result = new UnitObjectRef();
            this.Add(result);
            return result;
        }


        public void Insert(int index, IUnitObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }


        /// <summary>
        /// Callers reach this only through an ISortableCollection reference, and it hands the work
        /// to the base sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }
    }
}
#pragma warning restore 1591
