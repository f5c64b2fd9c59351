using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswModuleDescription of the AUTOSAR model.
    /// </summary>
    public interface IBswModuleDescription : GalroDorElement, IPackageableElement, IAtpBlueprintable, IAtpBlueprint, ICollectableElement, IAtpStructureElement, IAtpClassifier, IHasVariationPoint, IAtpFeature, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, GalroDorPackage_Element
    {
    }
}
