/*
 * Typed reference to a signal: Dest holds the destination subtype and Target the referenced signal
 * object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IRef
    {
        ISignalSubtypesEnum Dest { get; set; }
        IISignal Target { get; set; }
    }
}
