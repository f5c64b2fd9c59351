namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents an ordered collection of references to diagnostic IUMPR objects.
    /// </summary>
    public class DiagnosticIumprObjectRefCollection : AutosarObjectCollection<IDiagnosticIumprObjectRef>, IDiagnosticIumprObjectRefCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticIumprObjectRefCollection"/> class.
        /// </summary>
        public DiagnosticIumprObjectRefCollection()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticIumprObjectRefCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent of this collection.</param>
        public DiagnosticIumprObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Adds an element at the end of the list.
        /// </summary>
        /// <param name="item">The object to be added.</param>
        public void Add(IDiagnosticIumprObjectRef item)
        {
            base.Add(item);
            // Each element added is re-parented to this collection after the base insert.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new element at the end of the list.
        /// </summary>
        /// <returns>The new object to be added.</returns>
        public IDiagnosticIumprObjectRef AddNew()
        {
            // AddNew creates the concrete reference type directly and passes it through Add, so
            // the parent link is set.
            IDiagnosticIumprObjectRef item = new DiagnosticIumprObjectRef();
            this.Add(item);
            return item;
        }

        /// <summary>
        /// Inserts an element into the list at the specified index.
        /// </summary>
        /// <param name="index">The index at which the element will be inserted.</param>
        /// <param name="item">The object to be inserted.</param>
        public void Insert(int index, IDiagnosticIumprObjectRef item)
        {
            base.Insert(index, item);
            // This matches Add: an element inserted at any index points back to this collection.
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts the elements of the list using its comparer.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // This is an explicit interface implementation, so it runs only when the collection is
            // used as ISortableCollection. It forwards to the class's own Sort, which orders the
            // elements with the list's comparer.
            this.Sort();
        }
    }
}
