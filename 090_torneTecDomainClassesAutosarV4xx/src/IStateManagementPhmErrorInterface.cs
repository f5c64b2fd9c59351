using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class indicates that the PortPrototype that references this class is used for accepting a error submissions from the platform health management.
    /// </summary>
    public interface IStateManagementPhmErrorInterface : IStateManagementRequestInterface, IStateManagementPortInterface, IPortInterface, IAtpType, GalroDorElement, IAtpBlueprint, IPackageableElement, IAtpBlueprintable, ICollectableElement, IHasVariationPoint, IAtpClassifier, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, GalroDorPackage_Element
    {
    }
}
