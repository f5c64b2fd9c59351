/*
 * Declares an RTE event type whose trigger is given by a settable instance reference into an
 * atomic component.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExternalTriggerOccurredEvent: IRteEvent, ISwcInternalBehavior_Event, IAtpFeature
    {
        IRTriggerInAtomicSwcInstanceRef TriggerIref { get; set; }

        IRTriggerInAtomicSwcInstanceRef CreateTriggerIref();
    }
}
