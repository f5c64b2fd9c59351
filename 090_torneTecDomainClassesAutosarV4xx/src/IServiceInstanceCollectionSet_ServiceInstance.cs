using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: ConsumedServiceInstance DdsCpConsumedServiceInstance DdsCpProvidedServiceInstance ProvidedServiceInstance
    /// </summary>
    public interface IServiceInstanceCollectionSet_ServiceInstance : IAutosarObject, IAutosarReferrableObject
    {
    }
}
