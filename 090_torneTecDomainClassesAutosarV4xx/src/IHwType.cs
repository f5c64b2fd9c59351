using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IHwType of the AUTOSAR model.
    /// </summary>
    public interface IHwType : GalroDorElement, IPackageableElement, IHwDescriptionEntity, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IHasVariationPoint, IReferrable, IAutosarReferrableObject, IAutosarObject, GalroDorPackage_Element
    {
    }
}
