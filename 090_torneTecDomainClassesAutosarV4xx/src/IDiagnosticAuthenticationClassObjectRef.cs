namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// A defined authentication levels the DIAG-SERVICE can be assigned to.
    /// </summary>
    public interface IDiagnosticAuthenticationClassObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Dest records the subtype of the referenced authentication class.
        /// </summary>
        DiagnosticAuthenticationClassSubtypesEnum Dest { get; set; }

        /// <summary>
        /// The referenced authentication class, the level this service is assigned to.
        /// </summary>
        IDiagnosticAuthenticationClass Target { get; set; }
    }
}
