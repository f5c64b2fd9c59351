using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticAuthenticationConfiguration of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticAuthenticationConfiguration : IDiagnosticAuthentication, IDiagnosticServiceInstance, IDiagnosticCommonElement, GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, GalroDorPackage_Element
    {
    }
}
