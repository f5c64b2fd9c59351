namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Value;

/// <summary>
/// Value condition WithValue: the diff's Value on the current side is checked against the possible values.
/// </summary>
public interface IWithValueCondition : IGenericValueCondition
{
}
