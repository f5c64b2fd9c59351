namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Side;

/// <summary>
/// Side constraint AtLeastOther: its sub condition is evaluated on the sides the matcher picks for it.
/// </summary>
public interface IAtLeastOtherSideCondition : IGenericSideCondition
{
}
