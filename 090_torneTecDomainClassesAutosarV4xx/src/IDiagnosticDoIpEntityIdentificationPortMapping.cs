using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This mapping class identifies the PortPrototype in the application software that handles the DoIP identity identification.
    /// </summary>
    public interface IDiagnosticDoIpEntityIdentificationPortMapping : IAbstractDoIpPortMapping, IDiagnosticSwMapping, IDiagnosticMapping, IDiagnosticCommonElement, GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, GalroDorPackage_Element
    {
    }
}
