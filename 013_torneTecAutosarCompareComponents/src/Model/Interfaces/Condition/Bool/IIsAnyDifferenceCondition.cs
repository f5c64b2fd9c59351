namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Bool;

/// <summary>
/// Bool condition IsAnyDifference on the diff.
/// </summary>
public interface IIsAnyDifferenceCondition : IGenericBoolCondition
{
}
