/*
 * Holds per-comparison lists of update reactions and fires them when a transfer touches that
 * comparison. Registration appends reactions. OnTransferOccurred takes the whole list for the
 * comparison, drops it from the tracker and calls each reaction once, so a reaction runs at most
 * once per registration and must register again to keep listening. Clear and Dispose drop all
 * registrations.
 */
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Exceptions;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Tools;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Services.Implementation
{
    public class ChangeTracker : IChangeTracker, IDisposable
    {
        /// <summary>
        /// Each comparison key holds a list of reactions. The same reaction object can be
        /// registered under several comparisons.
        /// </summary>
        private readonly ListDictionary<IComparison, IUpdateReaction> tracker;

        public ChangeTracker()
        {
            tracker = new ListDictionary<IComparison, IUpdateReaction>();
        }

        /// <summary>
        /// Reaction on transferred comparison objects.
        /// Clear cache.
        /// </summary>
        public void OnTransferOccurred(IComparison comparison, Side sourceSide)
        {
            if (comparison is null)
            {
                throw new MergerArgumentNullException(name: nameof(comparison));
            }

            // An unknown comparison leaves trackers null, which the next check treats as having
            // nothing to do.
            tracker.TryGetValue(key: comparison, out List<IUpdateReaction>? trackers);

            if (trackers is null || !trackers.Any())
            {
                MergerEnv.Get<IMessageService>().
                    Debug(this, message: "No trackers registered for: " + comparison.BothPaths);
                return;
            }

            MergerEnv.Get<IMessageService>().
                Debug(
                source: this,
                message: $"Changes detected. SourceSide: {sourceSide}, Path: {comparison.BothPaths}");

            // The key is removed before the reactions run. Re-registrations made inside
            // OnDiffChanged, such as the one in AutosarToComparisonService, therefore survive and
            // are not wiped afterward.
            tracker.Remove(comparison);

            // React on all not yet updated trackers 
            trackers.ForEach((currentTracker) =>
            {
                currentTracker.OnDiffChanged(comparison, sourceSide);
            });
        }

        public void Clear()
        {
            tracker.Clear();
        }

        /// <summary>
        /// Registers one shared reaction under every listed comparison. A null element throws
        /// part-way through, and the elements before it stay registered.
        /// </summary>
        public void Register(List<IComparison> affectedComparisonObjects,
            IUpdateReaction currentUpdateReaction)
        {
            if (affectedComparisonObjects is null)
            {
                throw new MergerArgumentNullException(name: nameof(affectedComparisonObjects));
            }

            if (currentUpdateReaction is null)
            {
                throw new MergerArgumentNullException(name: nameof(currentUpdateReaction));
            }

            affectedComparisonObjects.ForEach((affectedComparison) =>
            {
                if (affectedComparison is null)
                {
                    throw new RuleBasedMergeException("Comparison object null.");
                }
                tracker.Add(key: affectedComparison, value: currentUpdateReaction);
            });
        }

        public void Register(IComparison comparison,
            IUpdateReaction newUpdateReaction)
        {
            if (comparison is null)
            {
                throw new MergerArgumentNullException(name: nameof(comparison));
            }

            if (newUpdateReaction is null)
            {
                throw new MergerArgumentNullException(name: nameof(newUpdateReaction));
            }

            tracker.Add(key: comparison, value: newUpdateReaction);
        }

        /// <summary>
        /// Disposal only clears the registrations and does nothing else.
        /// </summary>
        public void Dispose()
        {
            Clear();
        }
    }
}
