using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines a class capturing the static part configuration of a multiplexed I-PDU. A static part is
    /// transmitted in every cycle (if triggered). In contrast, a dynamic part is only transmitted if an
    /// I-SIGNAL-I-PDU is sequenced into its segment.
    /// 
    /// Tags: atp.Status=draft
    /// </summary>
    public partial interface IStaticPart : IMultiplexedPart, IHasVariationPoint
    {
        /// <summary>
        /// This role defines the I-SIGNAL-I-PDU that has been sequenced into this segment. Only one
        /// I-SIGNAL-I-PDU can be referenced here.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IISignalIPduObjectRef IPduRef { get; }
    }
}
