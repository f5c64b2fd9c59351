namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Bool;

/// <summary>
/// Bool condition IsSplittable on the diff.
/// </summary>
public interface IIsSplittableCondition : IGenericBoolCondition
{
}
