/*
 * Guards against re-entrant evaluation of a sub-query for a given comparison. Each query keeps a
 * set of comparisons that are currently locked. TryLockSubQuery adds the pair and returns a
 * disposable that removes it again, or reports failure if the pair is already held.
 */
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Exceptions;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Tools;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Services.Implementation
{
    public class GlobalQueriesLocker
    {
        readonly Dictionary<ISubQuery, HashSet<IComparison>> lockedQueries = new();

        public IDisposable TryLockSubQuery(ISubQuery query, IComparison comparison, out bool success)
        {
            if (!lockedQueries.ContainsKey(query))
            {
                lockedQueries.Add(key: query, value: new HashSet<IComparison>());
            }

            // A pair that is already locked yields success false and a null handle. A using
            // statement accepts null, so callers can wrap both outcomes the same way.
            if (lockedQueries[query].Contains(comparison))
            {
                success = false;
                return null;
            }

            lockedQueries[query].Add(comparison);
            success = true;

            // Disposing the handle a second time throws, because the first release already removed
            // the pair from the set.
            return new OnDisposeCallback(() => ReleaseLock(query, comparison));
        }

        private void ReleaseLock(ISubQuery query, IComparison comparison)
        {
            if (lockedQueries.TryGetValue(query, out HashSet<IComparison> values) &&
                values.Contains(comparison))
            {
                values.Remove(comparison);
            }
            else
            {
                // Reached when releasing a pair that is not held, for example after a double
                // dispose.
                throw new RuleBasedMergeException("Lock does not exist.");
            }
        }
    }
}
