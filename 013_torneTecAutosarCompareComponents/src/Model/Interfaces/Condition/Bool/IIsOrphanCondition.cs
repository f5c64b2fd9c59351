namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Bool;

/// <summary>
/// Bool condition IsOrphan: the diff exists on one side only, judged from the current side.
/// </summary>
public interface IIsOrphanCondition : IGenericBoolCondition, ISideConstraintSupported
{
}
