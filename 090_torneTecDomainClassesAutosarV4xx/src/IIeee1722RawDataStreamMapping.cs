using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class serves as the abstract bases class for the ability to map a PortPrototype to an IEEE1722 based communication.
    /// </summary>
    public interface IIeee1722RawDataStreamMapping : IEthernetMacRawDataStreamMapping, IRawDataStreamMapping, IUploadableDeploymentElement, IUploadablePackageElement, GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint
    {
    }
}
