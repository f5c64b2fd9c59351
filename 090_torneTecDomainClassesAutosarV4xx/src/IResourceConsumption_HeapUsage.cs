using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IResourceConsumption_HeapUsage of the AUTOSAR model.
    /// </summary>
    public interface IResourceConsumption_HeapUsage : IAutosarObject, IAutosarReferrableObject
    {
    }
}
