/*
 * Maps an AUTOSAR object to its comparison, or null.
 */
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Services;

public interface IAutosarToComparisonService
{
    IAutosarObjectComparison? GetComparisonFor(IAutosarObject obj);
}
