/*
 * Value condition on root comments with a per-side cache of its match result. The cache is read
 * through TryGetCachedHitResult and filled by SetCachedHitResult.
 */
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Metadata;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Value;

[DoorsLink("R.FRS.P_FRS_AutosarCompare.267")]
public interface IWithRootCommentCondition : IGenericValueCondition
{
    bool TryGetCachedHitResult(Comparator.Side side, out bool isMatch);
    void SetCachedHitResult(Comparator.Side side, bool isMatch);
}
