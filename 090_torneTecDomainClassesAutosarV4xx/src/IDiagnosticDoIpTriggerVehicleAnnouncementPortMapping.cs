using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This mapping class identifies the PortPrototype in the application software that triggers the DoIP vehicle announcement.
    /// </summary>
    public interface IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping : IAbstractDoIpPortMapping, IDiagnosticSwMapping, IDiagnosticMapping, IDiagnosticCommonElement, GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, GalroDorPackage_Element
    {
    }
}
