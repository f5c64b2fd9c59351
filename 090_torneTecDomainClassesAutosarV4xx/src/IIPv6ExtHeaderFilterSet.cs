/*
 * Packageable, identifiable container that groups IPv6 extension-header filter lists, with one
 * member of its own beyond the inherited contracts.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IIPv6ExtHeaderFilterSet : IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Get-only, so lists are added or removed through the returned collection rather than by
        /// replacing it.
        /// </summary>
        IIPv6ExtHeaderFilterListCollection ExtHeaderFilterLists { get; }
    }
}
