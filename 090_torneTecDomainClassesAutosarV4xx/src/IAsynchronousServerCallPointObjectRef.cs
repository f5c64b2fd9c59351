using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Reference to an asynchronous server call point holding a destination subtype kind and a
    /// target, each settable on its own.
    /// </summary>
    public interface IAsynchronousServerCallPointObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        AsynchronousServerCallPointSubtypesEnum Dest { get; set; }

        IAsynchronousServerCallPoint Target { get; set; }
    }
}
