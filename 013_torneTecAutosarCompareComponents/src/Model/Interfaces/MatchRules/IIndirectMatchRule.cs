namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.MatchRules;

/// <summary>
/// Match rule whose query decides which left and right diffs are matched.
/// </summary>
public interface IIndirectMatchRule : IObjectWithQuery
{
}
