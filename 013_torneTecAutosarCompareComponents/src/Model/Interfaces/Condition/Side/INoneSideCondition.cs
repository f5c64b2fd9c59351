namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Side;

/// <summary>
/// Side constraint None: the sub condition must hold on neither side.
/// </summary>
public interface INoneSideCondition : IGenericSideCondition
{
}
