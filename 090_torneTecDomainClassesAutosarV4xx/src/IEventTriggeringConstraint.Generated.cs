/*
 * Declares a timing constraint that refers to one timing description event.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IEventTriggeringConstraint: ITimingConstraint
    {
        ITimingDescriptionEventObjectRef EventRef { get; }
    }
}
