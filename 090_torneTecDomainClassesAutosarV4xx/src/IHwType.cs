using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This represents the ability to describe Hardware types on an abstract level. The particular types of hardware are distinguished by the category. This category determines the applicable attributes. The possible categories and attributes are defined in HwCategory.
    /// </summary>
    public interface IHwType : GalroDorElement, IPackageableElement, IHwDescriptionEntity, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IHasVariationPoint, IReferrable, IAutosarReferrableObject, IAutosarObject, GalroDorPackage_Element
    {
    }
}
