using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface GalroDorElement of the AUTOSAR model.
    /// </summary>
    public interface GalroDorElement : IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint
    {
    }
}
