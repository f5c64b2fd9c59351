using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to define common properties for all instances of the "Request Control Of On-Board Device" OBD diagnostic service.
    /// </summary>
    public interface IDiagnosticRequestControlOfOnBoardDeviceClass : IDiagnosticServiceClass, IDiagnosticCommonElement, GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, GalroDorPackage_Element
    {
    }
}
