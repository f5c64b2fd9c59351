namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The removal of the entire diagnostic information from the diagnostic memory or the removal of the diagnosis information of one diagnostic event memory.
    /// </summary>
    public interface IDiagnosticClearDiagnosticInformation : IDiagnosticServiceInstance, GalroDorPackage_Element
    {
        /// <summary>
        /// Read-only reference that selects the class describing how clearing behaves.
        /// </summary>
        IDiagnosticClearDiagnosticInformationClassObjectRef ClearDiagnosticInformationClassRef { get; }
    }
}
