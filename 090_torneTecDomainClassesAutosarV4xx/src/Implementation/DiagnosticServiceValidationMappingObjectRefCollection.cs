namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Description of class DiagnosticServiceValidationMappingObjectRef.
    /// </summary>
    public class DiagnosticServiceValidationMappingObjectRefCollection : AutosarObjectCollection<IDiagnosticServiceValidationMappingObjectRef>, IDiagnosticServiceValidationMappingObjectRefCollection
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public DiagnosticServiceValidationMappingObjectRefCollection()
            : base()
        {
            }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Each collection has a parent element.</param>
        public DiagnosticServiceValidationMappingObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
            }

        /// <summary>
        /// Adds an element to the collection.
        /// </summary>
        /// <param name="item">Element of type DiagnosticServiceValidationMappingObjectRef.</param>
        public new void Add(IDiagnosticServiceValidationMappingObjectRef item)
        {
            // The item joins the list before its parent is set, so a failing base add leaves the
            // item's parent untouched; the parent is this collection, not the collection's own
            // parent element.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Factory method for creating an element of type DiagnosticServiceValidationMappingObjectRef.
        /// </summary>
        /// <returns>Element of type DiagnosticServiceValidationMappingObjectRef.</returns>
        public IDiagnosticServiceValidationMappingObjectRef AddNew()
        {
            // Every new element comes through Add, so it always gets this collection as parent.
            IDiagnosticServiceValidationMappingObjectRef element = new DiagnosticServiceValidationMappingObjectRef();
            this.Add(element);
            return element;
        }

        /// <summary>
        /// Inserts an element of type DiagnosticServiceValidationMappingObjectRef.
        /// </summary>
        /// <param name="index">Zero-based index of the element to be inserted.</param>
        /// <param name="item">Element of type DiagnosticServiceValidationMappingObjectRef.</param>
        public new void Insert(int index, IDiagnosticServiceValidationMappingObjectRef item)
        {
            // Same order as Add: insert first, then point the item's parent at this collection.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
