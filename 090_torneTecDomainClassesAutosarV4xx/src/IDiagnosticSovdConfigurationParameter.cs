using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticSovdConfigurationParameter of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticSovdConfigurationParameter : IDiagnosticSovdConfiguration, IDiagnosticSovdServiceInstance, IDiagnosticCommonElement, GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, GalroDorPackage_Element
    {
    }
}
