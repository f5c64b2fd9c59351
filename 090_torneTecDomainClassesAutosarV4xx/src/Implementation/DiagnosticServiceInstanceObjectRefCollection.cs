namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Managed collection of instances of the <see cref="IDiagnosticServiceInstanceObjectRef">IDiagnosticServiceInstanceObjectRef</see> interface.<br/>
    /// </summary>
    public class DiagnosticServiceInstanceObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IDiagnosticServiceInstanceObjectRef>, IDiagnosticServiceInstanceObjectRefCollection
    {
        /// <summary>
        /// Creates a new collection.
        /// See the view <see cref="IDiagnosticServiceInstanceObjectRefCollection">IDiagnosticServiceInstanceObjectRefCollection</see> for further details.
        /// </summary>
        public DiagnosticServiceInstanceObjectRefCollection() : base()
        {

        }

        /// <summary>
        /// Creates a new collection and sets the <see cref="p:ParentElement">parent element</see>.
        /// See the view <see cref="IDiagnosticServiceInstanceObjectRefCollection">IDiagnosticServiceInstanceObjectRefCollection</see> for further details.
        /// </summary>
        public DiagnosticServiceInstanceObjectRefCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
        {

        }

        /// <summary>
        /// Adds the given instance to the collection and sets the parent element of the instance.
        /// See the view <see cref="IDiagnosticServiceInstanceObjectRefCollection">IDiagnosticServiceInstanceObjectRefCollection</see> for further details.
        /// </summary>
        public void Add(IDiagnosticServiceInstanceObjectRef item)
        {
            // The item is appended before its parent is set, so a null item fails on the parent
            // assignment only after the base call has already run, whatever that call does with
            // null.
            base.Add(item);
            // The parent is the collection itself, not the collection's own parent element.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new instance of <see cref="IDiagnosticServiceInstanceObjectRef">IDiagnosticServiceInstanceObjectRef</see>
        /// interface to the collection.
        /// See the view <see cref="IDiagnosticServiceInstanceObjectRefCollection">IDiagnosticServiceInstanceObjectRefCollection</see> for further details.
        /// </summary>
        public IDiagnosticServiceInstanceObjectRef AddNew()
        {
            // The concrete reference type is created directly here, while the conditional
            // collection creates its items through the factory.
            IDiagnosticServiceInstanceObjectRef newItem = new DiagnosticServiceInstanceObjectRef();

            // This goes through Add so the new reference gets the collection as its parent.
            this.Add(newItem);

            return newItem;
        }

        /// <summary>
        /// Inserts the given instance to the collection and sets the parent element of the instance.
        /// See the view <see cref="IDiagnosticServiceInstanceObjectRefCollection">IDiagnosticServiceInstanceObjectRefCollection</see> for further details.
        /// </summary>
        public new void Insert(int index, IDiagnosticServiceInstanceObjectRef item)
        {
            // The index is checked by the base insert before the parent is set, so an out-of-range
            // index leaves the item's parent unchanged.
            base.Insert(index, item);
            item.ParentElement = this;
        }

    }

}
