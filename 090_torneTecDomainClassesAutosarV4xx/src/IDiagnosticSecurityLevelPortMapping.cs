namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a diagnostic security level port mapping element.
    /// </summary>
    public interface IDiagnosticSecurityLevelPortMapping : IAutosarObject, IDiagnosticMapping, IDiagnosticSwMapping, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets or sets the iRef to the associated <see cref="IPPortPrototype" />.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref
        {
            // Settable, unlike the plain references; it may be replaced by one built with
            // CreatePPortPrototypeInExecutableIref.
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
        /// Gets the reference to the considered <see cref="IDiagnosticSecurityLevel" />.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSecurityLevelObjectRef SecurityLevelRef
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
