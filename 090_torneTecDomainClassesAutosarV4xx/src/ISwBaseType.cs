using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents a base type used within ECU software.
    /// </summary>
    public interface ISwBaseType : IAtpBlueprint, GalroDorElement, IPackageableElement, IAtpBlueprintable, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IHasVariationPoint, IBaseTypeDirectDefinition, IReferrable, IAutosarReferrableObject, IAutosarObject, GalroDorPackage_Element
    {
    }
}
