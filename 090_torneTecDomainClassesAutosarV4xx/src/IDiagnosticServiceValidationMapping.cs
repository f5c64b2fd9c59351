namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a diagnostic service validation mapping element.
    /// </summary>
    public interface IDiagnosticServiceValidationMapping : IAutosarObject, IDiagnosticMapping, IDiagnosticSwMapping, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets or sets the iRef to the associated port prototype.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref
        {
            // Settable; may be replaced by an object from CreatePPortPrototypeInExecutableIref.
            get;
            set;
        }

        /// <summary>
        /// Gets the reference to the associated executable.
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
