/*
 * Boolean condition wrapping a sub-query, with two flags governing how the selected side passes
 * between the outer evaluation and the sub-query.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Metadata;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Bool;

[DoorsLink("R.FRS.P_FRS_AutosarCompare.204")]
public interface IIsSatisfyingGlobalQueryCondition : IGenericBoolCondition
{
    ISubQuery SubQuery { get; }

    bool InheritSelectedSide { get; }

    bool InjectSelectedSide { get; }
}
