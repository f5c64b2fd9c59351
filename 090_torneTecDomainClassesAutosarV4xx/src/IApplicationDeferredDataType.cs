using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IApplicationDeferredDataType of the AUTOSAR model.
    /// </summary>
    public interface IApplicationDeferredDataType : IApplicationDataType, IAutosarDataType, IAtpBlueprint, IAtpType, GalroDorElement, IAtpBlueprintable, IPackageableElement, ICollectableElement, IAtpClassifier, IHasVariationPoint, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, GalroDorPackage_Element
    {
    }
}
