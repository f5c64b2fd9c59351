/*
 * Typed reference to a signal port: Dest gives the destination subtype and Target holds the
 * referenced port.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalPortObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IRef
    {
        ISignalPortSubtypesEnum Dest { get; set; }
        IISignalPort Target { get; set; }
    }
}
