/*
 * Typed reference to a signal PDU group: Dest names the destination subtype and Target holds the
 * referenced group.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalIPduGroupObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IRef
    {
        ISignalIPduGroupSubtypesEnum Dest { get; set; }
        IISignalIPduGroup Target { get; set; }
    }
}
