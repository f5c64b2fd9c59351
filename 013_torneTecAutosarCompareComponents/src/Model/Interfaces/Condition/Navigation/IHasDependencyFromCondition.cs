namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Navigation;

/// <summary>
/// Navigation condition HasDependencyFrom: follows the dependencies found by the rule set's dependency definitions.
/// </summary>
public interface IHasDependencyFromCondition : IGenericDependencyCondition
{
}
