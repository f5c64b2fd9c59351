namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Bool;

/// <summary>
/// Bool condition IsOrderedCollection on the diff.
/// </summary>
public interface IIsOrderedCollectionCondition : IGenericBoolCondition
{
}
