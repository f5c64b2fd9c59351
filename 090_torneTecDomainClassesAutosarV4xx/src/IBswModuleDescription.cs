using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Root element for the description of a single BSW module or BSW cluster. In case it describes a BSW module, the short name of this element equals the name of the BSW module.
    /// </summary>
    public interface IBswModuleDescription : GalroDorElement, IPackageableElement, IAtpBlueprintable, IAtpBlueprint, ICollectableElement, IAtpStructureElement, IAtpClassifier, IHasVariationPoint, IAtpFeature, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, GalroDorPackage_Element
    {
    }
}
