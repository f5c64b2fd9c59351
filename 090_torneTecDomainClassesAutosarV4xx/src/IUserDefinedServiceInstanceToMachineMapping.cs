using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class allows to map UserDefinedServiceInstances to a CommunicationConnector of a Machine.
    /// </summary>
    public interface IUserDefinedServiceInstanceToMachineMapping : IServiceInstanceToMachineMapping, IUploadableDesignElement, IUploadablePackageElement, GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, GalroDorPackage_Element
    {
    }
}
