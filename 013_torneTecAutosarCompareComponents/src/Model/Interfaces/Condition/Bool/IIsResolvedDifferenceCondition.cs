/*
 * Boolean condition on resolved differences. ResolvedBy and ResolvedWith are each given as
 * possible-values lists to match.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Metadata;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Bool;

[DoorsLink("R.FRS.P_FRS_AutosarCompare.216")]
public interface IIsResolvedDifferenceCondition : IGenericBoolCondition
{
    [DoorsLink("R.FRS.P_FRS_AutosarCompare.246")]
    IPossibleValues ResolvedBy { get; }

    [DoorsLink("R.FRS.P_FRS_AutosarCompare.247")]
    IPossibleValues ResolvedWith { get; }
}
