using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to describe the existence and configuration of a required service instance in a concrete implementation that is not standardized by AUTOSAR.
    /// </summary>
    public interface IRequiredUserDefinedServiceInstance : IAutosarObject, IUploadableDesignElement, GalroDorPackage_Element, IIdentifiable, IReferrable, IUploadablePackageElement, IRequiredApServiceInstance, IAdaptivePlatformServiceInstance
    {
    }
}
