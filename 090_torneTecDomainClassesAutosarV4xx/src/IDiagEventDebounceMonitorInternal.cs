using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to indicate that no Dem pre-debounce algorithm shall be used for this diagnostic monitor. The SWC might implement an internal debouncing algorithm and report qualified (debounced) results to the Dem/DM.
    /// </summary>
    public interface IDiagEventDebounceMonitorInternal : IDiagEventDebounceAlgorithm, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IDiagnosticDebounceAlgorithmProps_DebounceAlgorithm, IDiagnosticEventNeeds_DiagEventDebounceAlgorithm
    {
    }
}
