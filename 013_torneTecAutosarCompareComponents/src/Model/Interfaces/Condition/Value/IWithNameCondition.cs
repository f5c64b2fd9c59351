namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Value;

/// <summary>
/// Value condition WithName: the diff's Name on the current side is checked against the possible values.
/// </summary>
public interface IWithNameCondition : IGenericValueCondition
{
}
