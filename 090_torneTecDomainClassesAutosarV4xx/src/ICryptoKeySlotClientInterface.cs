using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class provides the ability to define a PortInterface restricted to using Cr
    /// </summary>
    public interface ICryptoKeySlotClientInterface : IAbstractCryptoKeySlotInterface, ICryptoInterface, IPortInterface, IAtpType, GalroDorElement, IAtpBlueprint, IPackageableElement, IAtpBlueprintable, ICollectableElement, IHasVariationPoint, IAtpClassifier, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, GalroDorPackage_Element
    {
    }
}
