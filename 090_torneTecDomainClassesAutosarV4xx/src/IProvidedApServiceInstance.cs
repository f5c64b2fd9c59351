using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to describe the existence and configuration of a provided service instance in an abstract way.
    /// </summary>
    public interface IProvidedApServiceInstance : IAdaptivePlatformServiceInstance, IUploadableDesignElement, IUploadablePackageElement, GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint
    {
    }
}
