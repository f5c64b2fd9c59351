/*
 * Provided side of a DDS service instance. It mirrors the consumed form with its own operation and
 * event collections and endpoint lists, on top of IDdsCpServiceInstance.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Configuration of a local (provided) Service Instance for a DDS communication service.
    /// </summary>
    public interface IDdsCpProvidedServiceInstance : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractServiceInstance, IHasVariationPoint, IDdsCpServiceInstance, IServiceInstanceCollectionSet_ServiceInstance
    {
        IApplicationEndpointRefConditionalCollection LocalUnicastAddresses { get; }
        /// <summary>
        /// A string, so no numeric form is checked at this level.
        /// </summary>
        string MinorVersion { get; set; }
        IDdsCpServiceInstanceOperationCollection ProvidedDdsOperations { get; }
        IDdsCpServiceInstanceEventCollection ProvidedDdsServiceInstanceEvents { get; }
        IApplicationEndpointRefConditionalCollection StaticRemoteMulticastAddresses { get; }
        /// <summary>
        /// Together with the multicast list above, this statically configures remote endpoints.
        /// </summary>
        IApplicationEndpointRefConditionalCollection StaticRemoteUnicastAddresses { get; }
    }
}
