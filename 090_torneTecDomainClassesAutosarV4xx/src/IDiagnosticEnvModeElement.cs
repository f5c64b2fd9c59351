using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticEnvModeElement of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticEnvModeElement : IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
