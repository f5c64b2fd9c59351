namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Bool;

/// <summary>
/// Bool condition IsCollectionElement on the diff.
/// </summary>
public interface IIsCollectionElementCondition : IGenericBoolCondition
{
}
