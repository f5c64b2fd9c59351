/*
 * Marks a condition that can be limited to a side through a ConditionSideEnum. Value, navigation,
 * reference and dependency conditions extend it.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Metadata;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;

[DoorsLink("R.FRS.P_FRS_AutosarCompare.208")]
public interface ISideConstraintSupported
{
    ConditionSideEnum Side { get; }
}
