/*
 * Maps newly generated Guids to weak references of comparisons, in static state shared by every
 * caller, so an ID can later be turned back into its comparison without keeping that comparison
 * alive. Every 50th GetID call removes entries whose comparison was collected or reports IsAlive
 * false.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons
{
    internal class LinkIDManager
    {
        // Limits the number of times the housekeeping logic is performed.
        private const byte HousekeepingInterval = 50;

        // Unique ID mapped to a weak reference of the Comparison.
        private static Dictionary<Guid, WeakReference<IComparison>> ids = new();

        private static byte housekeepingCounter = HousekeepingInterval;

        public static Guid GetID(IComparison comparison)
        {
            PerformHousekeeping();
            var id = Guid.NewGuid();
            ids.Add(id, new WeakReference<IComparison>(comparison));
            return id;
        }

        public static IComparison GetComparison(Guid id)
        {
            // Returns null for unknown IDs and for collected targets. IsAlive is not checked here,
            // only during housekeeping.
            return ids.TryGetValue(id, out var result) && result.TryGetTarget(out var comparison)
                ? comparison
                : null;
        }

        private static void PerformHousekeeping()
        {
            housekeepingCounter--;

            if (housekeepingCounter != 0)
            {
                return;
            }

            // Iterates over a snapshot because removing from the dictionary while enumerating it
            // would throw.
            foreach (var kvp in ids.ToArray())
            {
                if (!kvp.Value.TryGetTarget(out var target)
                    || !target.IsAlive)
                {
                    ids.Remove(kvp.Key);
                }
            }

            housekeepingCounter = HousekeepingInterval;
        }
    }
}
