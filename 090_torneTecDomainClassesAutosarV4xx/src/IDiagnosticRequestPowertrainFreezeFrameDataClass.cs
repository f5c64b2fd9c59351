using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticRequestPowertrainFreezeFrameDataClass of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticRequestPowertrainFreezeFrameDataClass : IDiagnosticServiceClass, IDiagnosticCommonElement, GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, GalroDorPackage_Element
    {
    }
}
