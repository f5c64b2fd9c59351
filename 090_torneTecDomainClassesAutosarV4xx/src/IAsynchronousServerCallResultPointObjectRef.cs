using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Reference to an asynchronous server call result point holding a destination subtype kind and
    /// a target, each settable independently.
    /// </summary>
    public interface IAsynchronousServerCallResultPointObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        AsynchronousServerCallResultPointSubtypesEnum Dest { get; set; }

        IAsynchronousServerCallResultPoint Target { get; set; }
    }
}
