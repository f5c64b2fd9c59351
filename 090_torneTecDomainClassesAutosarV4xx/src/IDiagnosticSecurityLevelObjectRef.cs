namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a reference to a diagnostic security level.
    /// </summary>
    public interface IDiagnosticSecurityLevelObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the <see cref="DiagnosticSecurityLevelSubtypesEnum"/>.
        /// </summary>
        DiagnosticSecurityLevelSubtypesEnum Dest
        {
            // Dest records the referenced subtype and should agree with Target.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target.
        /// </summary>
        IDiagnosticSecurityLevel Target
        {
            // Holds the referenced security level itself.
            get;
            set;
        }
    }
}
