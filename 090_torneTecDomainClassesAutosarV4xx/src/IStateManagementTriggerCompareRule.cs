using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IStateManagementTriggerCompareRule : IStateManagementCompareCondition, IStateManagementCompareFormula_Part
    {
        /// <summary>
        /// "The  current state of the mode declaration **must** match the assumed state specified by
        /// TRIGGER-COMPARE-RULE.ASSUMED-CURRENT-STATE.
        /// Note: It is assumed that the state is represented either by an enumeration or by an unsigned
        /// integer. If the state is represented by a different data type (e.g. bitmask or string) the
        /// semantics of state comparison are not covered by this rule type.". The set of
        /// eligible values is drawn from the set of symbolic state names.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IModeDeclarationInStateManagementStateNotificationInstanceRef AssumedCurrentStateIref { get; set; }

        /// <summary>
        /// Convenience method to create a new sub element of type IModeDeclarationInStateManagementStateNotificationInstanceRef
        /// for assigning its property value to the AssumedCurrentStateIref property.
        /// 
        /// <BR />"The  current state of the mode declaration **must** match the assumed state specified by
        /// TRIGGER-COMPARE-RULE.ASSUMED-CURRENT-STATE.
        /// Note: It is assumed that the state is represented either by an enumeration or by an unsigned
        /// integer. If the state is represented by a different data type (e.g. bitmask or string) the
        /// semantics of state comparison are not covered by this rule type.". The set of
        /// eligible values is drawn from the set of symbolic state names.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IModeDeclarationInStateManagementStateNotificationInstanceRef CreateAssumedCurrentStateIref();
    }
}
