using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to define a mapping between a CryptoKeySlot on deployment level to a given PortPrototype that is typed by a CryptoKeyClientSlotInterface (this means only read is supported).
    /// </summary>
    public interface ICryptoKeySlotToClientPortPrototypeMapping : IAbstractCryptoKeySlotToPortPrototypeMapping, IUploadableDeploymentElement, IUploadablePackageElement, GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, GalroDorPackage_Element
    {
    }
}
