using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// List of element-mapping references; items added through Add or Insert get this collection as
    /// their parent.
    /// </summary>
    public class ServiceInterfaceElementMappingObjectRefCollection : AutosarObjectCollection<IServiceInterfaceElementMappingObjectRef>, IServiceInterfaceElementMappingObjectRefCollection // Collection class for objects of type IServiceInterfaceElementMappingObjectRef
    {

        #region Construction and Destruction

        /// <summary>
        /// no parent constructor
        /// </summary>
        public ServiceInterfaceElementMappingObjectRefCollection()
        {
        }

        /// <summary>
        /// constructor that takes a parent
        /// </summary>
        /// <param name="parent">the parent element</param>
        public ServiceInterfaceElementMappingObjectRefCollection(Foundation.IAutosarObjectBase parent) : base(parent) 
        {
        }

        #endregion //Construction and Destruction


        #region Methods

        /// <summary>
        /// adds the item to the list
        /// </summary>
        /// <remarks>
        /// The parent is set
        /// </remarks>
        /// <param name="item">the item</param>
        public void Add(IServiceInterfaceElementMappingObjectRef item)
        {
            // The item is stored first, then its parent is set to this collection (not to the
            // collection's own parent).
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// creates a new item and inserts it in the list
        /// </summary>
        /// <returns></returns>
        public IServiceInterfaceElementMappingObjectRef AddNew()
        {
            // Created without a parent; the parent is set only through the Add call below.
            IServiceInterfaceElementMappingObjectRef newElement = new ServiceInterfaceElementMappingObjectRef();
            Add(newElement);
            return newElement;
        }

        /// <summary>
        /// insert the item into the list
        /// </summary>
        /// <param name="index">the index</param>
        /// <param name="item">the item</param>
        /// <remarks>
        /// The parent is set
        /// </remarks>
        public void Insert(int index, IServiceInterfaceElementMappingObjectRef item)
        {
            // Same ordering as Add: insert, then set the parent. The index range is checked by the
            // base Insert.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// sorts the items in the list
        /// </summary>
        void Foundation.ISortableCollection.Sort()
        {
            // Exposed only through the ISortableCollection interface, so callers need that
            // interface type to sort.
            base.Sort();
        }

        #endregion //Methods


    }
}
