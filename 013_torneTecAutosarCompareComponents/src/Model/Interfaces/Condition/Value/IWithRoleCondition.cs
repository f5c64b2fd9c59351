namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Value;

/// <summary>
/// Value condition WithRole: the diff's Role on the current side is checked against the possible values.
/// </summary>
public interface IWithRoleCondition : IGenericValueCondition
{
}
