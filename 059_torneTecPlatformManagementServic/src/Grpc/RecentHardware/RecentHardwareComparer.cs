using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.PlatformManagement.Service.Grpc;

namespace torneTec.PlatformManagement.Service.Grpc.RecentHardware
{
    /// <summary>
    /// Platform comparer.
    /// </summary>
    public sealed class RecentHardwareComparer
    {
        /// <summary>
        /// Gets all platforms which can be added / updated based on the first argument.
        /// </summary>
        /// <param name="contents1">New information.</param>
        /// <param name="contents2">Current information.</param>
        /// <returns>Missing platforms.</returns>
        public static IEnumerable<PlatformRegistrationInfo> GetMissingItems(IEnumerable<PlatformRegistrationInfo> contents1, IEnumerable<PlatformRegistrationInfo> contents2)
        {
            // An item counts as missing when no current item matches it on the compared fields;
            // Active is not among them.
            return new List<PlatformRegistrationInfo>(contents1.Where<PlatformRegistrationInfo>(x => !ContainsItem(x, contents2)));
        }

        /// <summary>
        /// Gets all changed platforms.
        /// </summary>
        /// <param name="contents1">New information.</param>
        /// <param name="contents2">Current information.</param>
        /// <returns>List of changed platforms.</returns>
        public static IEnumerable<PlatformRegistrationInfo> GetChangedItems(IEnumerable<PlatformRegistrationInfo> contents1, IEnumerable<PlatformRegistrationInfo> contents2)
        {
            PlatformRegisterInfoComparer comparer = new PlatformRegisterInfoComparer();

            // The common items match on every compared field, so only fields outside the comparer,
            // such as Active, can differ.
            List<PlatformRegistrationInfo> commonInfos = new List<PlatformRegistrationInfo>(contents1.Where<PlatformRegistrationInfo>(x => ContainsItem(x, contents2)));

            List<PlatformRegistrationInfo> result = new List<PlatformRegistrationInfo>();
            foreach (PlatformRegistrationInfo item in commonInfos)
            {
                PlatformRegistrationInfo commonInfo = contents2.FirstOrDefault<PlatformRegistrationInfo>(x => comparer.Equals(item, x));
                if (commonInfo != null && commonInfo.Active != item.Active)
                {
                    // The current entry, not the new one, is returned for a changed Active value.
                    result.Add(commonInfo);
                }
            }
            return result;
        }

        /// <summary>
        /// Check if the item is contained in the given enumeration.
        /// </summary>
        /// <param name="item">Item to be searched.</param>
        /// <param name="items">Enumeration of PlatformRegistrationInfo.</param>
        /// <returns>true = item is contained, false = item isn't contained in items.</returns>
        private static bool ContainsItem(PlatformRegistrationInfo item, IEnumerable<PlatformRegistrationInfo> items)
        {
            // A fresh comparer per call is cheap because it holds no state.
            PlatformRegisterInfoComparer comparer = new PlatformRegisterInfoComparer();
            return items.Any<PlatformRegistrationInfo>(x => comparer.Equals(item, x));
        }
    }
}
