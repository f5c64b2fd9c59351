namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a reference to a diagnostic security access class.
    /// </summary>
    public interface IDiagnosticSecurityAccessClassObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the <see cref="DiagnosticSecurityAccessClassSubtypesEnum"/>.
        /// </summary>
        DiagnosticSecurityAccessClassSubtypesEnum Dest
        {
            // Dest names the subtype of the referenced class, since the target type may be
            // subclassed.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target.
        /// </summary>
        IDiagnosticSecurityAccessClass Target
        {
            // Holds the referenced class itself; keep it consistent with Dest.
            get;
            set;
        }
    }
}
