namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Side;

/// <summary>
/// Side constraint AtLeastSelected: its sub condition is evaluated on the sides the matcher picks for it.
/// </summary>
public interface IAtLeastSelectedSideCondition : IGenericSideCondition
{
}
