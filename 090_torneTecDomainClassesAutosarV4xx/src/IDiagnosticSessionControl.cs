namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a diagnostic session control element.
    /// </summary>
    public interface IDiagnosticSessionControl : IAutosarObject, IDiagnosticServiceInstance, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets the reference to the associated <see cref="IDiagnosticSession" />.
        /// </summary>
        IDiagnosticSessionObjectRef DiagnosticSessionRef
        {
            // Read-only reference owned by the element; callers set its target.
            get;
        }

        /// <summary>
        /// Gets the reference to the session control class.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSessionControlClassObjectRef SessionControlClassRef
        {
            // Read-only reference owned by the element; callers set its target.
            get;
        }
    }
}
