using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IRequiredUserDefinedServiceInstance of the AUTOSAR model.
    /// </summary>
    public interface IRequiredUserDefinedServiceInstance : IAutosarObject, IUploadableDesignElement, GalroDorPackage_Element, IIdentifiable, IReferrable, IUploadablePackageElement, IRequiredApServiceInstance, IAdaptivePlatformServiceInstance
    {
    }
}
