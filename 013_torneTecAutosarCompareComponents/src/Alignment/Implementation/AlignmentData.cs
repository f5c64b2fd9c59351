/*
 * Indexes comparisons that might later be aligned, and hands them out filtered by their current
 * orphan state. CollectCandidates or AddNewComparison files each comparison once. Reference
 * comparisons go into one list. Object comparisons present on only one side are grouped by the
 * type name of the object that exists. The getters then re-check orphan status at query time, so
 * alignments made since collection are reflected without re-collecting.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Services;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Tools;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Alignment.Implementation
{
    internal class AlignmentData : IAlignmentData
    {
        /// <summary>
        /// Holds reference comparisons of any result. Which ones qualify is decided only when
        /// GetIndirectCandidates is enumerated.
        /// </summary>
        private List<IAutosarReferenceComparison> IndirectCandidates { get; } = new List<IAutosarReferenceComparison>();
        private ListDictionary<string, IAutosarObjectComparison> DirectCandidatesLeft { get; } = new ListDictionary<string, IAutosarObjectComparison>();
        private ListDictionary<string, IAutosarObjectComparison> DirectCandidatesRight { get; } = new ListDictionary<string, IAutosarObjectComparison>();

        /// <summary>
        /// Lazily filtered, so each enumeration re-queries the comparison service for both
        /// reference targets.
        /// </summary>
        public IEnumerable<IAutosarReferenceComparison> GetIndirectCandidates()
        {
            return IndirectCandidates.Where(x => IsIndirectCandidate(x));
        }
        /// <summary>
        /// Returns the stored list itself, already pruned of non-orphans, so callers see and change
        /// the builder's own collection. The result is null when nothing of that type was collected
        /// on that side.
        /// </summary>
        public List<IAutosarObjectComparison> GetDirectCandidates(Side side, string type)
        {
            UpdateDirectCandidates(side, type);
            if (side == Side.Left)
            {
                if (DirectCandidatesLeft.TryGetValue(type, out var candidatesList))
                {
                    return candidatesList;
                }
            }
            else
            {
                if (DirectCandidatesRight.TryGetValue(type, out var candidatesList))
                {
                    return candidatesList;
                }
            }
            return null;
        }

        public void CollectCandidates(IAutosarRootComparison rootComparison)
        {
            foreach (var comp in rootComparison.Descendants)
            {
                AddNewComparison(comp);
            }
        }

        public void AddNewComparison(IComparison comp)
        {
            // Reference comparisons are checked first, so one that is also an object comparison is
            // never indexed as a direct candidate.
            if (comp is IAutosarReferenceComparison indirect)
            {
                IndirectCandidates.Add(indirect);
            }
            else
            {
                if (comp.Result == ComparisonResult.OnlyLeft)
                {
                    if (comp is IAutosarObjectComparison direct)
                    {
                        // Indexed by the type on the side that still has the object: the left side
                        // for OnlyLeft and the right side for OnlyRight.
                        var fqn = direct.LeftAutosarObject.GetTypeDescriptor().QualifiedName;
                        // Objects whose type descriptor has no qualified name cannot be looked up
                        // by type, so they are skipped.
                        if (fqn != null)
                        {
                            DirectCandidatesLeft.Add(fqn, direct);
                        }
                    }
                }

                if (comp.Result == ComparisonResult.OnlyRight)
                {
                    if (comp is IAutosarObjectComparison direct)
                    {
                        var fqn = direct.RightAutosarObject.GetTypeDescriptor().QualifiedName;
                        if (fqn != null)
                        {
                            DirectCandidatesRight.Add(fqn, direct);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Removes candidates that are no longer orphans, for example because they were aligned
        /// since collection. The change is permanent, so they do not return in later lookups.
        /// </summary>
        private void UpdateDirectCandidates(Side side, string type)
        {
            if(side == Side.Left)
            {
                if (DirectCandidatesLeft.TryGetValue(type, out var candidates))
                {
                    candidates.RemoveAll(diff => diff.IsOrphan == false);
                    return;
                }
            }
            else
            {
                if (DirectCandidatesRight.TryGetValue(type, out var candidates))
                {
                    candidates.RemoveAll(diff => diff.IsOrphan == false);
                }
            }
        }
        /// <summary>
        /// True only if both references resolve to targets and the comparisons of both targets are
        /// orphans. A missing reference, a missing target or a missing comparison on either side
        /// all give false.
        /// </summary>
        private bool IsIndirectCandidate(IAutosarReferenceComparison comp)
        {
            if (comp.LeftAutosarObjectRef?.TargetAsReferrable != null)
            {
                if (comp.RightAutosarObjectRef?.TargetAsReferrable != null)
                {
                    if (MergerEnv.Get<IAutosarToComparisonService>().GetComparisonFor(comp.LeftAutosarObjectRef.TargetAsReferrable)?.IsOrphan == true)
                    {
                        return MergerEnv.Get<IAutosarToComparisonService>().GetComparisonFor(comp.RightAutosarObjectRef.TargetAsReferrable)?.IsOrphan == true;
                    }
                }
            }
            return false;
        }
    }
}
