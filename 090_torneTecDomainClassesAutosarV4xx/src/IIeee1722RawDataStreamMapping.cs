using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IIeee1722RawDataStreamMapping of the AUTOSAR model.
    /// </summary>
    public interface IIeee1722RawDataStreamMapping : IEthernetMacRawDataStreamMapping, IRawDataStreamMapping, IUploadableDeploymentElement, IUploadablePackageElement, GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint
    {
    }
}
