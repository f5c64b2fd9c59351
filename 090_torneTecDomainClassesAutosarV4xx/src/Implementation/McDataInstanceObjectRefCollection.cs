/*
 * Holds a list of IMcDataInstanceObjectRef items and sets each added or inserted item's
 * ParentElement to this collection. AddNew creates a plain McDataInstanceObjectRef and parents it
 * through Add.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    public class McDataInstanceObjectRefCollection:AutosarObjectCollection<IMcDataInstanceObjectRef>, IMcDataInstanceObjectRefCollection
    {
        
        #region Constructors
        public McDataInstanceObjectRefCollection():base()
        {
        }
        
        public McDataInstanceObjectRefCollection(IAutosarObjectBase parent):base(parent)
        {
        }
        #endregion
        
        #region Methods
        public void Add(IMcDataInstanceObjectRef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        
        public IMcDataInstanceObjectRef AddNew()
        {
            // Built directly with the constructor rather than through a factory. Add then sets its
            // parent.
            IMcDataInstanceObjectRef newChild = new McDataInstanceObjectRef();
            Add(newChild);
            return newChild;
        }
        
        public void Insert(int index, IMcDataInstanceObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Explicit ISortableCollection implementation that forwards to the Sort inherited from the
        /// base collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }
        #endregion
    }
}
