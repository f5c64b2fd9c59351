using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: DiagEventDebounceCounterBased DiagEventDebounceMonitorInternal DiagEventDebounceTimeBased
    /// </summary>
    public interface IDiagnosticEventNeeds_DiagEventDebounceAlgorithm : IAutosarObject, IAutosarReferrableObject
    {
    }
}
