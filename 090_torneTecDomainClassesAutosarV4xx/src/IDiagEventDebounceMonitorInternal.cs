using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagEventDebounceMonitorInternal of the AUTOSAR model.
    /// </summary>
    public interface IDiagEventDebounceMonitorInternal : IDiagEventDebounceAlgorithm, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IDiagnosticDebounceAlgorithmProps_DebounceAlgorithm, IDiagnosticEventNeeds_DiagEventDebounceAlgorithm
    {
    }
}
