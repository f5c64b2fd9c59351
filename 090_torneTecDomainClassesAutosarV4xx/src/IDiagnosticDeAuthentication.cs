using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the subfunction to remove the authentication
    /// </summary>
    public interface IDiagnosticDeAuthentication : IDiagnosticAuthentication, IDiagnosticServiceInstance, IDiagnosticCommonElement, GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, GalroDorPackage_Element
    {
    }
}
