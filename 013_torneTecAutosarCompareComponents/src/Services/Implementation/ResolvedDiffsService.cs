using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Services.Implementation
{
    /// <summary>
    /// Remembers, for one merge run, which diffs were resolved, by which solution and work item.
    /// </summary>
    public class ResolvedDiffsService : IResolvedDiffsService
    {
        private readonly Dictionary<IComparison, (IDiffSolution Solution, SolutionData Data, string Source)> resolved =
            new Dictionary<IComparison, (IDiffSolution, SolutionData, string)>();

        /// <inheritdoc />
        public void AddResolvedDiff(IComparison diff, IDiffSolution solution, SolutionData data, string source)
        {
            // A diff resolved again keeps the latest resolution.
            resolved[diff] = (solution, data, source);
        }

        /// <inheritdoc />
        public bool IsResolvedDiff(IComparison diff)
        {
            return resolved.ContainsKey(diff);
        }

        /// <inheritdoc />
        public void GetResolutionData(IComparison diff, out IDiffSolution solution, out SolutionData data, out string source)
        {
            if (resolved.TryGetValue(diff, out var entry))
            {
                (solution, data, source) = entry;
            }
            else
            {
                solution = null;
                data = null;
                source = null;
            }
        }
    }
}
