namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Navigation;

/// <summary>
/// Navigation condition HasChild: moves from the diff to related diffs and checks its Where condition there.
/// </summary>
public interface IHasChildCondition : IGenericNavigationCondition
{
}
