/*
 * Gathers alignment candidates from a root comparison through CollectCandidates, which runs first.
 * Direct lists are per side and type and may be null.
 */
using torneTec.AutosarCompare.Components.Comparator;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Alignment;

public interface IAlignmentData
{
    IEnumerable<IAutosarReferenceComparison> GetIndirectCandidates();
    List<IAutosarObjectComparison>? GetDirectCandidates(Side side, String type);
    void CollectCandidates(IAutosarRootComparison rootComparison);
    void AddNewComparison(IComparison comparison);
}
