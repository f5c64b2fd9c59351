using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.Common.Windows.Frame.Utilities
{
    internal static class RemoveKeyTipConflicts
    {
        /// <summary>
        /// Removes conflicts of keytips. Two keytips conflict with each other if one
        /// starts with the other one. Example: A conflicts with AB.
        /// </summary>
        /// <param name="tipInfos">Items with keytip text and associated tip to remove.</param>
        /// <param name="removeTip">The action to be called for a tip which has to be removed.</param>
        internal static void RemoveConflicts<T>(this IEnumerable<Tuple<string?, T>> tipInfos, Action<T> removeTip)
            where T : class
        {
            Guard.NotNull(tipInfos, nameof(tipInfos));
            Guard.NotNull(removeTip, nameof(removeTip));

            // Holds the tips kept so far, upper-cased. The first item in enumeration order wins,
            // and later conflicting items are removed.
            var keyTips = new List<string>();
            foreach (var item in tipInfos)
            {
                if (item != null)
                {
                    var keyTip = item.Item1;
                    // Null items and null or empty tips are skipped and never removed.
                    if (!string.IsNullOrEmpty(keyTip))
                    {
                        // Case is ignored, so "ab" conflicts with an earlier "A".
                        keyTip = keyTip.ToUpperInvariant();
                        if (HasConflict(keyTip, keyTips))
                        {
                            Log.Warning($"Removed conflicting key tip: {keyTip}");
                            removeTip(item.Item2);
                        }
                        else
                        {
                            keyTips.Add(keyTip);
                        }
                    }
                }
            }
        }

        private static bool HasConflict(string keyTip, List<string> keyTips)
        {
            // Identical tips also count as a conflict, because each starts with the other.
            return keyTips.Any(tip => tip != null && (tip.StartsWith(keyTip) || keyTip.StartsWith(tip)));
        }
    }
}
