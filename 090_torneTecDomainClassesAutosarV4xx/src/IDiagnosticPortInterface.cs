using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class serves as an abstract base-class for all diagnostics-related PortInterfaces.
    /// </summary>
    public interface IDiagnosticPortInterface : IPortInterface, IAtpType, GalroDorElement, IAtpBlueprint, IPackageableElement, IAtpBlueprintable, ICollectableElement, IHasVariationPoint, IAtpClassifier, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
