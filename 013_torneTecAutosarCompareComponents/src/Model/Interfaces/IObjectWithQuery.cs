/*
 * Identifiable rule element carrying a condition as its query.
 */
namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;

public interface IObjectWithQuery : IIdentifiableObject
{
    ICondition Query { get; }
}
