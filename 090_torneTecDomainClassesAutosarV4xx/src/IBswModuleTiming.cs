using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswModuleTiming of the AUTOSAR model.
    /// </summary>
    public interface IBswModuleTiming : ITimingExtension, GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, GalroDorPackage_Element
    {
    }
}
