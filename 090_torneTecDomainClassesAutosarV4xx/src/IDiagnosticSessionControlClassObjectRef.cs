namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a reference to a diagnostic session control class.
    /// </summary>
    public interface IDiagnosticSessionControlClassObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the <see cref="DiagnosticSessionControlClassSubtypesEnum"/>.
        /// </summary>
        DiagnosticSessionControlClassSubtypesEnum Dest
        {
            // Dest records the referenced subtype and should agree with Target.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target.
        /// </summary>
        IDiagnosticSessionControlClass Target
        {
            // Holds the referenced session control class itself.
            get;
            set;
        }
    }
}
