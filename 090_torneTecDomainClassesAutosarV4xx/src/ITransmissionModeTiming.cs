/*
 * Timing for one transmission mode case: a cyclic timing and an event-controlled timing, each
 * settable or available from its own Create method.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITransmissionModeTiming : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        V4xx.ICyclicTiming CyclicTiming { get; set; }
        V4xx.IEventControlledTiming EventControlledTiming { get; set; }
        V4xx.ICyclicTiming CreateCyclicTiming();
        V4xx.IEventControlledTiming CreateEventControlledTiming();
    }
}
