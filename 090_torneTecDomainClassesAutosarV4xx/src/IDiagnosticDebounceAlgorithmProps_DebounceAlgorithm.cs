using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticDebounceAlgorithmProps_DebounceAlgorithm of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticDebounceAlgorithmProps_DebounceAlgorithm : IAutosarObject, IAutosarReferrableObject
    {
    }
}
