/*
 * Typed reference to a signal-to-PDU mapping: Dest holds the destination subtype and Target the
 * referenced mapping.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalToIPduMappingObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, IRef
    {
        ISignalToIPduMappingSubtypesEnum Dest { get; set; }
        IISignalToIPduMapping Target { get; set; }
    }
}
