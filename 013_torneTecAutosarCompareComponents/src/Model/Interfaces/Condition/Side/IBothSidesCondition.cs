namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Side;

/// <summary>
/// Side constraint BothSides: the sub condition must hold on the left and on the right.
/// </summary>
public interface IBothSidesCondition : IGenericSideCondition
{
}
