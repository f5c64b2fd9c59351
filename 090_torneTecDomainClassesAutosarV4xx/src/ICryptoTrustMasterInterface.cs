using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICryptoTrustMasterInterface of the AUTOSAR model.
    /// </summary>
    public interface ICryptoTrustMasterInterface : IAutosarObject, IAutosarObjectBase, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, ICryptoInterface, GalroDorPackage_Element
    {
    }
}
