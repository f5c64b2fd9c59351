using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticEventNeeds_DiagEventDebounceAlgorithm of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticEventNeeds_DiagEventDebounceAlgorithm : IAutosarObject, IAutosarReferrableObject
    {
    }
}
