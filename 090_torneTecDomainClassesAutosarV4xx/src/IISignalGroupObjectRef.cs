/*
 * Typed reference to a signal group, pairing the destination subtype in Dest with the referenced
 * group object in Target.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalGroupObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IRef
    {
        ISignalGroupSubtypesEnum Dest { get; set; }
        IISignalGroup Target { get; set; }
    }
}
