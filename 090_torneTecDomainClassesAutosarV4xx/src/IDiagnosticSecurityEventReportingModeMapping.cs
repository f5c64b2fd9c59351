namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a diagnostic security event reporting mode mapping element.
    /// </summary>
    public interface IDiagnosticSecurityEventReportingModeMapping : IAutosarObject, IDiagnosticMapping, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets the reference to the associated <see cref="IDiagnosticDataElement" />.
        /// </summary>
        IDiagnosticDataElementObjectRef DataElementRef
        {
            // Read-only; the mapping owns this reference object and callers set only its target.
            get;
        }

        /// <summary>
        /// Gets the reference to the associated security event.
        /// </summary>
        ISecurityEventContextPropsObjectRef SecurityEventRef
        {
            // Read-only reference to the security event, owned by the mapping like DataElementRef.
            get;
        }
    }
}
