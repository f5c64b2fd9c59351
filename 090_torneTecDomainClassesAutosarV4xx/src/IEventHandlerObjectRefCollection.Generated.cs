/*
 * Declares a collection of event handler references whose AddNew takes no short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IEventHandlerObjectRefCollection: IAutosarObjectCollection<IEventHandlerObjectRef>
    {
        IEventHandlerObjectRef AddNew();
    }
}
