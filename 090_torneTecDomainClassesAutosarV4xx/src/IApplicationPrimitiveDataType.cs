using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A primitive data type defines a set of allowed values.
    /// </summary>
    public interface IApplicationPrimitiveDataType : IApplicationDataType, IAutosarDataType, IAtpBlueprint, IAtpType, GalroDorElement, IAtpBlueprintable, IPackageableElement, ICollectableElement, IAtpClassifier, IHasVariationPoint, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, GalroDorPackage_Element
    {
    }
}
