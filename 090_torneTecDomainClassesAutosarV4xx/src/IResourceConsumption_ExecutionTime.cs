using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: AnalyzedExecutionTime MeasuredExecutionTime RoughEstimateOfExecutionTime SimulatedExecutionTime
    /// </summary>
    public interface IResourceConsumption_ExecutionTime : IAutosarObject, IAutosarReferrableObject
    {
    }
}
