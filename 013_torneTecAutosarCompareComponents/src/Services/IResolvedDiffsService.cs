using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Services;

/// <summary>
/// Service used to manage resolved diffs.
/// </summary>
public interface IResolvedDiffsService
{
  /// <summary>
  /// Marks the specified diff as resolved.
  /// </summary>
  /// <param name="diff">The diff to mark as resolved.</param>
  /// <param name="solution">The solution that resolved the diff.</param>
  /// <param name="data">The data used to resolve the diff.</param>
  /// <param name="source">The source description as used when reporting.
  /// It will be written into the solution node for diffs resolved using
  /// a dependency.</param>
  void AddResolvedDiff(IComparison diff, IDiffSolution solution, SolutionData data, string source);

  /// <summary>
  /// Queries whether the given diff could be resolved.
  /// </summary>
  /// <param name="diff">Diff.</param>
  /// <returns>True if resolved.</returns>
  bool IsResolvedDiff(IComparison diff);

  /// <summary>
  /// Gets the resolution data for the given diff.
  /// </summary>
  /// <param name="diff">The diff.</param>
  /// <param name="solution">The solution used to resolve the diff.</param>
  /// <param name="data">The data used to resolve the diff.</param>
  /// <param name="source">The source as used when reporting.</param>
  void GetResolutionData(IComparison diff, out IDiffSolution solution, out SolutionData data, out string source);
}
