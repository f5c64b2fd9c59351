/*
 * Remote service instance in the Adaptive Platform form. It combines DDS QoS and instance
 * properties with discovery settings, per-event and per-field QoS collections, and a list of
 * blocked service versions.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Configuration of a remote Service Instance.
    /// </summary>
    public interface IDdsRequiredServiceInstance : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAdaptivePlatformServiceInstance, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, IDdsQosProps, IDdsServiceInstanceProps, IRequiredApServiceInstance, GalroDorPackage_Element
    {
        /// <summary>
        /// Get-only collection of service versions that are excluded.
        /// </summary>
        IDdsServiceVersionCollection BlocklistedVersions { get; }
        DdsServiceInstanceDiscoveryTypeEnum DiscoveryType { get; set; }
        /// <summary>
        /// Companion flag, because the discovery-type enum cannot itself be unset.
        /// </summary>
        bool HasDiscoveryType { get; set; }
        IDdsEventQosPropsCollection EventQosPropss { get; }
        IDdsFieldQosPropsCollection FieldNotifierQosPropss { get; }
        /// <summary>
        /// Named RequiredServiceInstanceId, unlike ServiceInstanceId on the provided counterpart.
        /// </summary>
        string RequiredServiceInstanceId { get; set; }
    }
}
