/*
 * Pairs a read-only TraceMessageRef with a TraceSwitch enum. The enum is a value type and cannot
 * be null, so the bool HasTraceSwitch is declared beside it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITraceSwitchConfiguration : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        V4xx.IDltMessageObjectRef TraceMessageRef { get; }
        V4xx.TraceSwitchEnum TraceSwitch { get; set; }
        bool HasTraceSwitch { get; set; }
    }
}
