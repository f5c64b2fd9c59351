namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Navigation;

/// <summary>
/// Navigation condition HasReferenceFromObject: follows references, optionally filtered by the referencing property.
/// </summary>
public interface IHasReferenceFromObjectCondition : IGenericReferenceCondition
{
}
