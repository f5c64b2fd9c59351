/*
 * Records one dependency found by a dependency rule, linking a source comparison to a target
 * comparison. The manager looks these records up by either end.
 */
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Dependencies;

public interface IDependencyData
{
    IDependency DependencyRule { get; }
    IAutosarObjectComparison Target { get; }
    IAutosarObjectComparison Source { get; }
}
