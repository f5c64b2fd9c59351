using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IProvidedUserDefinedServiceInstance of the AUTOSAR model.
    /// </summary>
    public interface IProvidedUserDefinedServiceInstance : IAutosarObject, IUploadableDesignElement, GalroDorPackage_Element, IProvidedApServiceInstance, IReferrable, IIdentifiable, IUploadablePackageElement, IAdaptivePlatformServiceInstance
    {
    }
}
