namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Value;

/// <summary>
/// Value condition WithType: the diff's Type on the current side is checked against the possible values.
/// </summary>
public interface IWithTypeCondition : IGenericValueCondition
{
}
