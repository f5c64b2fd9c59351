namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a diagnostic SOVD authorization port mapping element.
    /// </summary>
    public interface IDiagnosticSovdAuthorizationPortMapping : IAutosarObject, IDiagnosticMapping, IDiagnosticSwMapping, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets or sets the iRef to the associated <see cref="IPPortPrototype" />.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref
        {
            // Settable; may be replaced by an object from CreatePPortPrototypeInExecutableIref.
            get;
            set;
        }

        /// <summary>
        /// Gets the reference to the associated <see cref="IExecutable" />.
        /// </summary>
        IProcessDesignObjectRef ProcessRef
        {
            // Read-only reference owned by the mapping; callers set its target.
            get;
        }

        /// <summary>
        /// Creates a new <see cref="IPPortPrototypeInExecutableInstanceRef"/> object.
        /// </summary>
        /// <returns>A new <see cref="IPPortPrototypeInExecutableInstanceRef"/> object.</returns>
        torneTec.DomainClasses.Autosar.V4xx.IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref();
    }
}
