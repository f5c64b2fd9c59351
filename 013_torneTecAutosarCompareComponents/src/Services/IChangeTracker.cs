/*
 * Records which comparisons an update reaction affects, for either a list or a single comparison.
 */
using torneTec.AutosarCompare.Components.Comparator;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Services;

public interface IChangeTracker
{
    void Register(List<IComparison> affectedComparisonObjects,
        IUpdateReaction currentUpdateReaction);

    void Register(IComparison comparison, IUpdateReaction newUpdateReaction);
}
