using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IProvidedApServiceInstance of the AUTOSAR model.
    /// </summary>
    public interface IProvidedApServiceInstance : IAdaptivePlatformServiceInstance, IUploadableDesignElement, IUploadablePackageElement, GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint
    {
    }
}
