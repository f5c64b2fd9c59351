using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IServiceInstanceCollectionSet_ServiceInstance of the AUTOSAR model.
    /// </summary>
    public interface IServiceInstanceCollectionSet_ServiceInstance : IAutosarObject, IAutosarReferrableObject
    {
    }
}
