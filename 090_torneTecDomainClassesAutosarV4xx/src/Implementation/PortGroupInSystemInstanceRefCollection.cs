using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This is the collection implementation for the PortGroupInSystemInstanceRef objects
    /// </summary>
    public class PortGroupInSystemInstanceRefCollection : AutosarObjectCollection<IPortGroupInSystemInstanceRef>, IPortGroupInSystemInstanceRefCollection
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PortGroupInSystemInstanceRefCollection() : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PortGroupInSystemInstanceRefCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// This method adds the given object to the collection.
        /// </summary>
        public void Add(IPortGroupInSystemInstanceRef item)
        {
            base.Add(item);
            // The parent is set after the base add, so the item's ParentElement always points at
            // this collection rather than at the owning object.
            item.ParentElement = this;
        }

        /// <summary>
        /// This method creates an object of type IPortGroupInSystemInstanceRef, adds it to the collection, and returns it.
        /// </summary>
        public IPortGroupInSystemInstanceRef AddNew()
        {
            // New items come from the V4xx factory rather than from a direct constructor call.
            // They go through Add, so the parent is set here as well.
            var item = V4xxMain.Factory.CreatePortGroupInSystemInstanceRef();
            this.Add(item);
            return item;
        }

        /// <summary>
        /// This method inserts the given object the collection.
        /// </summary>
        public void Insert(int index, IPortGroupInSystemInstanceRef item)
        {
            base.Insert(index, item);
            // Insert sets the parent just as Add does, so every item in the collection always has
            // this collection as its parent.
            item.ParentElement = this;
        }
    }
}
