namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a reference to a diagnostic service table.
    /// </summary>
    public interface IDiagnosticServiceTableObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the <see cref="DiagnosticServiceTableSubtypesEnum"/>.
        /// </summary>
        DiagnosticServiceTableSubtypesEnum Dest
        {
            // Dest records the referenced subtype and should agree with Target.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target.
        /// </summary>
        IDiagnosticServiceTable Target
        {
            // Holds the referenced service table itself.
            get;
            set;
        }
    }
}
