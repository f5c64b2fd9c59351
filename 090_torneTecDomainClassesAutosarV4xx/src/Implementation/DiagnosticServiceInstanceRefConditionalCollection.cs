namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Managed collection of instances of the <see cref="IDiagnosticServiceInstanceRefConditional">IDiagnosticServiceInstanceRefConditional</see> interface.<br/>
    /// </summary>
    public class DiagnosticServiceInstanceRefConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IDiagnosticServiceInstanceRefConditional>, IDiagnosticServiceInstanceRefConditionalCollection
    {
        /// <summary>
        /// Returns the contained automation object with the given short name.
        /// See the view <see cref="IDiagnosticServiceInstanceRefConditionalCollection">IDiagnosticServiceInstanceRefConditionalCollection</see> for further details.
        /// </summary>
        public torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] {
            get {
                Foundation.IAutosarReferrableObject value;
                // Items are searched in collection order and the first match is returned, so
                // duplicate short names resolve to the earliest item.
                foreach (IDiagnosticServiceInstanceRefConditional item in this)
                {
                    // The cast assumes every item also implements IAutosarObject, or it throws
                    // InvalidCastException.
                    value = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(item))[shortName];
                    if ((value != null))
                    {
                        return value;
                    }
                }

                // Null is returned both for an empty collection and for a name that matches
                // nothing.
                return null;
            }
        }

        /// <summary>
        /// Creates a new collection.
        /// See the view <see cref="IDiagnosticServiceInstanceRefConditionalCollection">IDiagnosticServiceInstanceRefConditionalCollection</see> for further details.
        /// </summary>
        public DiagnosticServiceInstanceRefConditionalCollection() : base()
        {

        }

        /// <summary>
        /// Creates a new collection and sets the <see cref="p:ParentElement">parent element</see>.
        /// See the view <see cref="IDiagnosticServiceInstanceRefConditionalCollection">IDiagnosticServiceInstanceRefConditionalCollection</see> for further details.
        /// </summary>
        public DiagnosticServiceInstanceRefConditionalCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
        {

        }

        /// <summary>
        /// Adds the given instance to the collection and sets the parent element of the instance.
        /// See the view <see cref="IDiagnosticServiceInstanceRefConditionalCollection">IDiagnosticServiceInstanceRefConditionalCollection</see> for further details.
        /// </summary>
        public void Add(IDiagnosticServiceInstanceRefConditional item)
        {
            // The item is added first and its parent set afterwards, so a null item fails only
            // after the base call has run.
            base.Add(item);
            // The item's parent becomes the collection, not the collection's owner.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new instance of <see cref="IDiagnosticServiceInstanceRefConditional">IDiagnosticServiceInstanceRefConditional</see>
        /// interface to the collection.
        /// See the view <see cref="IDiagnosticServiceInstanceRefConditionalCollection">IDiagnosticServiceInstanceRefConditionalCollection</see> for further details.
        /// </summary>
        public IDiagnosticServiceInstanceRefConditional AddNew()
        {
            // Items come from the factory, so the concrete type depends on what the factory
            // returns.
            IDiagnosticServiceInstanceRefConditional newItem = V4xxMain.Factory.CreateDiagnosticServiceInstanceRefConditional();

            // This goes through Add so the new item gets the collection as its parent.
            this.Add(newItem);

            return newItem;
        }

        /// <summary>
        /// Inserts the given instance to the collection and sets the parent element of the instance.
        /// See the view <see cref="IDiagnosticServiceInstanceRefConditionalCollection">IDiagnosticServiceInstanceRefConditionalCollection</see> for further details.
        /// </summary>
        public new void Insert(int index, IDiagnosticServiceInstanceRefConditional item)
        {
            // A failed insert because of a bad index throws before the parent is changed.
            base.Insert(index, item);
            item.ParentElement = this;
        }

    }

}
