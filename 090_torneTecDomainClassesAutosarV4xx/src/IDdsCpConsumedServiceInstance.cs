/*
 * Consumed side of a DDS service instance. It adds operation and event collections and three
 * endpoint lists to the topic, QoS and identifier members inherited from IDdsCpServiceInstance.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Configuration of a consumed Service Instance for a DDS communication service.
    /// </summary>
    public interface IDdsCpConsumedServiceInstance : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractServiceInstance, IHasVariationPoint, IDdsCpServiceInstance, IServiceInstanceCollectionSet_ServiceInstance
    {
        IDdsCpServiceInstanceOperationCollection ConsumedDdsOperations { get; }
        IDdsCpServiceInstanceEventCollection ConsumedDdsServiceEvents { get; }
        IApplicationEndpointRefConditionalCollection LocalUnicastAddresses { get; }
        /// <summary>
        /// A string, so no numeric form or range is enforced here.
        /// </summary>
        string MinorVersion { get; set; }
        /// <summary>
        /// Remote endpoints are configured statically, split into a multicast list and a unicast
        /// list.
        /// </summary>
        IApplicationEndpointRefConditionalCollection StaticRemoteMulticastAddresses { get; }
        IApplicationEndpointRefConditionalCollection StaticRemoteUnicastAddresses { get; }
    }
}
