using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping : IAbstractDoIpPortMapping, IDiagnosticSwMapping, IDiagnosticMapping, IDiagnosticCommonElement, GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, GalroDorPackage_Element
    {
    }
}
