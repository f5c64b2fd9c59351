/*
 * Reference to an argument prototype holding the destination subtype kind and the target object,
 * each settable independently.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IArgumentDataPrototypeObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        ArgumentDataPrototypeSubtypesEnum Dest { get; set; }

        IArgumentDataPrototype Target { get; set; }
    }
}
