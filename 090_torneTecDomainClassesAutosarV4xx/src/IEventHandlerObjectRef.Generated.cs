/*
 * Declares a reference to an event handler that carries a subtype enum and a Target typed as
 * IEventHandler.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IEventHandlerObjectRef: IAutosarObjectRef, IRef
    {
        EventHandlerSubtypesEnum Dest { get; set; }
        new IEventHandler Target { get; set; }
    }
}
