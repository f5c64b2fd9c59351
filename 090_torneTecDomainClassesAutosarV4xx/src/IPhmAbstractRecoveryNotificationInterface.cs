using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This abstract meta-class provides the abstract ability to define a PortInterface for the Recovery Notification by Platform Health Management.
    /// </summary>
    public interface IPhmAbstractRecoveryNotificationInterface : IPlatformHealthManagementInterface, IPortInterface, IAtpType, GalroDorElement, IAtpBlueprint, IPackageableElement, IAtpBlueprintable, ICollectableElement, IHasVariationPoint, IAtpClassifier, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
