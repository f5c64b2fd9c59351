using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Abstract base class for all application data types composed of other data types.
    /// </summary>
    public interface IApplicationCompositeDataType : IApplicationDataType, IAutosarDataType, IAtpBlueprint, IAtpType, GalroDorElement, IAtpBlueprintable, IPackageableElement, ICollectableElement, IAtpClassifier, IHasVariationPoint, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
