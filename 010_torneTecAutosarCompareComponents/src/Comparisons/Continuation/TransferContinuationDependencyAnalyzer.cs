/*
 * Supplies the steps of a multi-level dependency analysis. Each reference comparison yields the
 * object it points to on the source side when that object is orphan in the source and can be
 * transferred. Each object found passes its own orphan reference descendants on as the sources for
 * the next level. A found object is dropped when one of its ancestors is also among the found
 * dependencies, so only the topmost of nested objects is proposed.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.AutosarCompare.Core.Dependencies;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Continuation;

internal class TransferContinuationDependencyAnalyzer : MultiLevelDependencyAnalyzer<IAutosarReferenceComparison, IAutosarObjectComparison>
{
  private Side SourceSide { get; }

  public TransferContinuationDependencyAnalyzer(Side sourceSide)
  {
    SourceSide = sourceSide;
  }

  protected override IEnumerable<IAutosarObjectComparison> FindDependencies(IAutosarReferenceComparison source)
  {
    // The Can check guards the Get, and a null target is still skipped.
    if (source.CanGetReferenceTargetComparison(SourceSide))
    {
      IAutosarObjectComparison target = source.GetReferenceTargetComparison(SourceSide);
      if (target != null
        && GenericApi.IsOrphanInSource(target, SourceSide)
        && target.CanTransferFrom(SourceSide))
      {
        yield return target;
      }
    }
  }

  protected override bool IsDependencyValid(IAutosarObjectComparison dependency, IReadOnlyCollection<IAutosarObjectComparison> allDependencies)
  {
    // For example, if both an object and one of its children are found, the child is invalid and
    // only the object remains.
    return !dependency.Ancestors.Any(ancestor => ancestor is IAutosarObjectComparison autosarAncestor && allDependencies.Contains(autosarAncestor));
  }

  protected override IEnumerable<IAutosarReferenceComparison> GetNextLevelSources(IEnumerable<IAutosarObjectComparison> previousDependencies)
  {
    foreach (IAutosarObjectComparison comparison in previousDependencies)
    {
      foreach (IAutosarReferenceComparison referenceComparison in comparison.Descendants.OfType<IAutosarReferenceComparison>())
      {
        if (GenericApi.IsOrphanInSource(referenceComparison, SourceSide))
        {
          yield return referenceComparison;
        }
      }
    }
  }
}
