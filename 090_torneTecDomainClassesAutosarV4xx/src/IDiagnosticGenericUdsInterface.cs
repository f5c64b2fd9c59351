using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticGenericUdsInterface of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticGenericUdsInterface : IAutosarObject, IAutosarObjectBase, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, IDiagnosticPortInterface, GalroDorPackage_Element
    {
    }
}
