/*
 * Action a work item applies to a difference, with solution data passed alongside.
 */
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;

public interface IDiffSolution : IMessageable
{
    void ApplyTo(IComparison diff, SolutionData data);
}
