using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: MeasuredHeapUsage RoughEstimateHeapUsage WorstCaseHeapUsage
    /// </summary>
    public interface IResourceConsumption_HeapUsage : IAutosarObject, IAutosarReferrableObject
    {
    }
}
