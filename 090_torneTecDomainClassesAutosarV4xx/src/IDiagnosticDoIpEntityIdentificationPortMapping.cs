using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticDoIpEntityIdentificationPortMapping of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticDoIpEntityIdentificationPortMapping : IAbstractDoIpPortMapping, IDiagnosticSwMapping, IDiagnosticMapping, IDiagnosticCommonElement, GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, GalroDorPackage_Element
    {
    }
}
