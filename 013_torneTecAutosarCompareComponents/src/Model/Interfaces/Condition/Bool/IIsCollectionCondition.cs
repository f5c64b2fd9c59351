namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Bool;

/// <summary>
/// Bool condition IsCollection on the diff.
/// </summary>
public interface IIsCollectionCondition : IGenericBoolCondition
{
}
