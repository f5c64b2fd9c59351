using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticTroubleCode of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticTroubleCode : IAutosarObject, IAutosarReferrableObject
    {
    }
}
