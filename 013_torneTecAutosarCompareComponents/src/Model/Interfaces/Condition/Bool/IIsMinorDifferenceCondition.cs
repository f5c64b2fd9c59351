namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Bool;

/// <summary>
/// Bool condition IsMinorDifference on the diff.
/// </summary>
public interface IIsMinorDifferenceCondition : IGenericBoolCondition
{
}
