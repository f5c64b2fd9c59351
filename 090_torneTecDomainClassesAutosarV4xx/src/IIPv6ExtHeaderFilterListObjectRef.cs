/*
 * Typed reference to an IPv6 extension-header filter list: Dest records which subtype the
 * reference points at, and Target holds the referenced list object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IIPv6ExtHeaderFilterListObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IRef
    {
        IPv6ExtHeaderFilterListSubtypesEnum Dest { get; set; }
        IIPv6ExtHeaderFilterList Target { get; set; }
    }
}
