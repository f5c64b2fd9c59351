using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A supervision mode is defined by a set of active supervisions and the supervision
    /// mode condition to match this.
    /// </summary>
    public partial interface ISupervisionMode : IIdentifiable
    {
        /// <summary>
        /// This role holds the supervision monitoring configurations to use for monitoring this
        /// supervision mode.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IPhmSupervisionObjectRefCollection ActiveSupervisionRefs { get; }

        /// <summary>
        /// Specifies a tolerance time in seconds from expiration of this supervision until a
        /// transition shall be possible. This is a configuration time property of OS resulting in code
        /// being generated in the downstream tool.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        double ExpiredSupervisionTolerance { get; set; }
        /// <summary>
        /// A double cannot be null, so this flag separates an unset ExpiredSupervisionTolerance
        /// from an explicit tolerance of 0 seconds. Consumers should honour the tolerance only when
        /// the flag is true; otherwise the default 0 would look like "no tolerance at all".
        /// </summary>
        bool HasExpiredSupervisionTolerance { get; set; }

        /// <summary>
        /// This role defines the Condition on Platform Health States on which the PHM module will set
        /// the modeChangeNotificationIsActive in function call IsMaster_SetMode
        /// () ([SWS_PHM_01210])
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        ISupervisionModeConditionObjectRef ModeConditionRef { get; }
    }
}
