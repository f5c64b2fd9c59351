namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Navigation;

/// <summary>
/// Navigation condition HasReferenceTo: follows references, optionally filtered by the referencing property.
/// </summary>
public interface IHasReferenceToCondition : IGenericReferenceCondition
{
}
