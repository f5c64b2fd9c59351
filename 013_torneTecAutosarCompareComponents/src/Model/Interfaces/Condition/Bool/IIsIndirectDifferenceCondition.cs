namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Bool;

/// <summary>
/// Bool condition IsIndirectDifference on the diff.
/// </summary>
public interface IIsIndirectDifferenceCondition : IGenericBoolCondition
{
}
