namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a reference to a diagnostic session.
    /// </summary>
    public interface IDiagnosticSessionObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the <see cref="DiagnosticSessionSubtypesEnum"/>.
        /// </summary>
        DiagnosticSessionSubtypesEnum Dest
        {
            // Dest records the referenced subtype and should agree with Target.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target.
        /// </summary>
        IDiagnosticSession Target
        {
            // Holds the referenced session itself.
            get;
            set;
        }
    }
}
