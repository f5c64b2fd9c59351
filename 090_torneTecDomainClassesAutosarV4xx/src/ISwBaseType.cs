using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISwBaseType of the AUTOSAR model.
    /// </summary>
    public interface ISwBaseType : IAtpBlueprint, GalroDorElement, IPackageableElement, IAtpBlueprintable, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IHasVariationPoint, IBaseTypeDirectDefinition, IReferrable, IAutosarReferrableObject, IAutosarObject, GalroDorPackage_Element
    {
    }
}
