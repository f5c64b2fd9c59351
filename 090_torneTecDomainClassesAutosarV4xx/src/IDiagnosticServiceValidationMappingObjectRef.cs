namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a reference to a diagnostic service validation mapping.
    /// </summary>
    public interface IDiagnosticServiceValidationMappingObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the <see cref="DiagnosticServiceValidationMappingSubtypesEnum"/>.
        /// </summary>
        DiagnosticServiceValidationMappingSubtypesEnum Dest
        {
            // Dest records the referenced subtype and should agree with Target.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target.
        /// </summary>
        IDiagnosticServiceValidationMapping Target
        {
            // Holds the referenced validation mapping itself.
            get;
            set;
        }
    }
}
