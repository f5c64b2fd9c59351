namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The the emission-related data in Diagnostic Trouble Code memory is cleared.
    /// </summary>
    public interface IDiagnosticClearResetEmissionRelatedInfo : IDiagnosticServiceInstance, GalroDorPackage_Element
    {
        /// <summary>
        /// Read-only reference owned by this element; edit it in place.
        /// </summary>
        IDiagnosticClearResetEmissionRelatedInfoClassObjectRef ClearResetEmissionRelatedDiagnosticInfoClassRef { get; }
    }
}
