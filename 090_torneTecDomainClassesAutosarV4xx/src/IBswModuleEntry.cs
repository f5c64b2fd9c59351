using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswModuleEntry of the AUTOSAR model.
    /// </summary>
    public interface IBswModuleEntry : GalroDorElement, IPackageableElement, IAtpBlueprintable, IAtpBlueprint, ICollectableElement, IIdentifiable, IHasVariationPoint, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, GalroDorPackage_Element
    {
    }
}
