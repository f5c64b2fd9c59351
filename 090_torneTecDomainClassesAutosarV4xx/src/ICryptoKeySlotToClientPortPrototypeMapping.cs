using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICryptoKeySlotToClientPortPrototypeMapping of the AUTOSAR model.
    /// </summary>
    public interface ICryptoKeySlotToClientPortPrototypeMapping : IAbstractCryptoKeySlotToPortPrototypeMapping, IUploadableDeploymentElement, IUploadablePackageElement, GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, GalroDorPackage_Element
    {
    }
}
