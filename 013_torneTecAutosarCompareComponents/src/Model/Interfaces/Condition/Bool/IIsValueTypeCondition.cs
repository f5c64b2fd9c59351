namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Bool;

/// <summary>
/// Bool condition IsValueType on the diff.
/// </summary>
public interface IIsValueTypeCondition : IGenericBoolCondition
{
}
