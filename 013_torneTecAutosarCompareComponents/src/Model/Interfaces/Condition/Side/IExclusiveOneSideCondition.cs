namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Side;

/// <summary>
/// Side constraint ExclusiveOne: its sub condition is evaluated on the sides the matcher picks for it.
/// </summary>
public interface IExclusiveOneSideCondition : IGenericSideCondition
{
}
