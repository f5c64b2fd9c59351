/*
 * Typed reference to a signal triggering: Dest holds the destination subtype and Target the
 * referenced triggering.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalTriggeringObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, IRef
    {
        ISignalTriggeringSubtypesEnum Dest { get; set; }
        IISignalTriggering Target { get; set; }
    }
}
