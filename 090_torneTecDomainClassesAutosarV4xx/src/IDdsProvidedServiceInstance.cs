using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Configuration of a local (provided) Service Instance that can be a wildcard list or a single unique instance.
    /// </summary>
    public interface IDdsProvidedServiceInstance : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAdaptivePlatformServiceInstance, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, IDdsQosProps, IDdsServiceInstanceProps, IProvidedApServiceInstance, GalroDorPackage_Element
    {
        /// <summary>
        /// The enum is paired with HasDiscoveryType.
        /// </summary>
        DdsServiceInstanceDiscoveryTypeEnum DiscoveryType { get; set; }
        bool HasDiscoveryType { get; set; }
        /// <summary>
        /// The doubled s in the name stands as declared. The collection is get-only.
        /// </summary>
        IDdsEventQosPropsCollection EventQosPropss { get; }
        IDdsFieldQosPropsCollection FieldNotifierQosPropss { get; }
        /// <summary>
        /// The enum is paired with HasResourceIdentifierType.
        /// </summary>
        DdsServiceInstanceResourceIdentifierTypeEnum ResourceIdentifierType { get; set; }
        bool HasResourceIdentifierType { get; set; }
        /// <summary>
        /// A string, so the identifier is not checked as a number here.
        /// </summary>
        string ServiceInstanceId { get; set; }
    }
}
