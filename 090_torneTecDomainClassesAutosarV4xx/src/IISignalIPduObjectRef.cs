/*
 * Typed reference to a signal PDU: Dest gives the destination subtype and Target holds the
 * referenced PDU object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalIPduObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IRef
    {
        ISignalIPduSubtypesEnum Dest { get; set; }
        IISignalIPdu Target { get; set; }
    }
}
