using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    using Autosar = torneTec.DomainClasses.Autosar.V4xx;

    // Interface representation for the model class AUTOSAR::CanNmNode.
    [ComVisible(true), Guid("8b2cc7ed-398a-5461-82cb-d61287b84310")]
    public interface ICanNmNode : Fo.IAutosarObject, Autosar.IIdentifiable, INmNode, Autosar.IHasVariationPoint, /* Parent Interface*/ INmCluster_NmNode
    {
        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        string AllNmMessagesKeepAwake { get; set; }

        /// <summary>
        /// May be null while no CAN XL properties exist; CreateCanXlNmProps makes a new instance.
        /// </summary>
        Autosar.ICanXlNmNodeProps CanXlNmProps { get; set; }
        /// <summary>
        /// Returns a new properties object; whether it also replaces CanXlNmProps depends on the
        /// implementation.
        /// </summary>
        Autosar.ICanXlNmNodeProps CreateCanXlNmProps();

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        string NmCarWakeUpFilterEnabled { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        string NmCarWakeUpRxEnabled { get; set; }

        /// <summary>
        /// Read only when HasNmMsgCycleOffset is true, since 0.0 is also a valid offset.
        /// </summary>
        double NmMsgCycleOffset { get; set; }
        bool HasNmMsgCycleOffset { get; set; }

        /// <summary>
        /// The Has flag separates an unset reduced time from a value of 0.0.
        /// </summary>
        double NmMsgReducedTime { get; set; }
        bool HasNmMsgReducedTime { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpSplitable»«atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// atp.Splitkey=nmRangeConfig
        /// </summary>
        Autosar.ICanNmRangeConfig NmRangeConfig { get; set; }
        /// <summary>
        /// Makes a new range config object for NmRangeConfig, which may be null until one exists.
        /// </summary>
        Autosar.ICanNmRangeConfig CreateNmRangeConfig();
    }
}
