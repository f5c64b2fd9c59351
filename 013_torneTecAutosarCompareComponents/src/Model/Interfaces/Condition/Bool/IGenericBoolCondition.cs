namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Bool;

/// <summary>
/// Base of the conditions that test one property of the diff itself.
/// </summary>
public interface IGenericBoolCondition : ICondition
{
}
