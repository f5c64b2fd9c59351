namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Bool;

/// <summary>
/// Bool condition IsOrderedCollectionElement on the diff.
/// </summary>
public interface IIsOrderedCollectionElementCondition : IGenericBoolCondition
{
}
