namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Bool;

/// <summary>
/// Bool condition IsReferenceProperty on the diff.
/// </summary>
public interface IIsReferencePropertyCondition : IGenericBoolCondition
{
}
