#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// If a sequence counter is transmitted, this property maps the used counter to its corresponding signal.
    /// </summary>
    /// <remarks>AUTOSAR 4.0.3, SWS_SequenceCounterMapping</remarks>
    public interface ISequenceCounterMapping :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        ISystemSignalObjectRef SystemSignalRef
        {
            // Read-only here. The reference object is reached and edited through its own members
            // and cannot be swapped for another reference through this interface.
            get;
        }
    }
}
