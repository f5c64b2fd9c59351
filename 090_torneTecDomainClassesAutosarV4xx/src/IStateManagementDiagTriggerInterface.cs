using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IStateManagementDiagTriggerInterface of the AUTOSAR model.
    /// </summary>
    public interface IStateManagementDiagTriggerInterface : IAutosarObject, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, IStateManagementPortInterface, IStateManagementRequestInterface, IStateManagementTriggerInterface, GalroDorPackage_Element
    {
    }
}
