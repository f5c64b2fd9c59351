using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A placeholder data type in which the precise application data type is deferred to a later stage.
    /// </summary>
    public interface IApplicationDeferredDataType : IApplicationDataType, IAutosarDataType, IAtpBlueprint, IAtpType, GalroDorElement, IAtpBlueprintable, IPackageableElement, ICollectableElement, IAtpClassifier, IHasVariationPoint, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, GalroDorPackage_Element
    {
    }
}
