using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IStdCppImplementationDataType of the AUTOSAR model.
    /// </summary>
    public interface IStdCppImplementationDataType : ICppImplementationDataType, IAbstractImplementationDataType, IAutosarDataType, IAtpBlueprint, IAtpType, GalroDorElement, IAtpBlueprintable, IPackageableElement, ICollectableElement, ICppImplementationDataTypeContextTarget, IHasVariationPoint, IAtpClassifier, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, GalroDorPackage_Element
    {
    }
}
