/*
 * Declares the COM-visible contract for a CAN network-management cluster. It combines identity,
 * variation points and general cluster membership from its parent interfaces with CAN-specific
 * settings of its own. Most of these settings are typed as strings, and the rest are doubles.
 */
using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    using Autosar = torneTec.DomainClasses.Autosar.V4xx;

    /// <summary>
    /// Stereotypes:
    /// «atpVariation»
    /// Tags:
    /// atp.Status=draft
    /// atp.Splitkey=nmChannelActive
    /// </summary>
    [ComVisible(true), Guid("de099cf1-8744-5814-8117-98fd06f11973")]
    public interface ICanNmCluster : Fo.IAutosarObject, Autosar.IIdentifiable, INmCluster, Autosar.IHasVariationPoint, /* Parent Interface*/ INmConfig_NmCluster
    {
        string NmBusloadReductionActive { get; set; }

        string NmCarWakeUpBitPosition { get; set; }

        string NmCarWakeUpFilterEnabled { get; set; }

        string NmCarWakeUpFilterNodeId { get; set; }

        string NmCarWakeUpRxEnabled { get; set; }

        string NmCbvPosition { get; set; }

        string NmChannelActive { get; set; }

        /// <summary>
        /// Each double property here comes with a settable bool Has property of the same stem, for
        /// example NmImmediateNmCycleTime and HasNmImmediateNmCycleTime. The string properties have
        /// no such companion, so code that copies settings between clusters has to carry both
        /// members of each pair.
        /// </summary>
        double NmImmediateNmCycleTime { get; set; }
        bool HasNmImmediateNmCycleTime { get; set; }

        string NmImmediateNmTransmissions { get; set; }

        double NmMessageTimeoutTime { get; set; }
        bool HasNmMessageTimeoutTime { get; set; }

        double NmMsgCycleTime { get; set; }
        bool HasNmMsgCycleTime { get; set; }

        double NmNetworkTimeout { get; set; }
        bool HasNmNetworkTimeout { get; set; }

        string NmNidPosition { get; set; }

        double NmRemoteSleepIndicationTime { get; set; }
        bool HasNmRemoteSleepIndicationTime { get; set; }

        double NmRepeatMessageTime { get; set; }
        bool HasNmRepeatMessageTime { get; set; }

        string NmUserDataLength { get; set; }

        double NmWaitBusSleepTime { get; set; }
        bool HasNmWaitBusSleepTime { get; set; }
    }
}
