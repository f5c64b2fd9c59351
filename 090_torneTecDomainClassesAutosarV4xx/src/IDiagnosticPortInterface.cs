using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticPortInterface of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticPortInterface : IPortInterface, IAtpType, GalroDorElement, IAtpBlueprint, IPackageableElement, IAtpBlueprintable, ICollectableElement, IHasVariationPoint, IAtpClassifier, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
