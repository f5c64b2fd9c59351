/*
 * Variant-aware, identifiable communication channel aggregating connector references, frame,
 * signal and PDU triggerings, and references to other physical channels it manages, all as
 * get-only collections.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhysicalChannel : IIdentifiable, IHasVariationPoint
    {
        ICommunicationConnectorRefConditionalCollection CommConnectors { get; }
        IPhysicalChannel_FrameTriggeringsCollection FrameTriggerings { get; }
        IISignalTriggeringCollection ISignalTriggerings { get; }
        IPhysicalChannelObjectRefCollection ManagedPhysicalChannelRefs { get; }
        IPduTriggeringCollection PduTriggerings { get; }
    }
}
