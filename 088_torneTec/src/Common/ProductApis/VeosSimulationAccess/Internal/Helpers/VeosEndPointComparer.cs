/*
 * Sorts endpoints by a fixed precedence. Nulls go last and local endpoints first, then host names
 * compare ignoring case. Major.minor versions follow, with the current version ahead of the others
 * and the rest descending by version text. Installation path settles any remaining tie.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers
{
    [ExcludeFromCodeCoverage]
    internal sealed class VeosEndPointComparer:IComparer<IVeosEndPoint>
    {
        /// <summary>
        /// Stored as major.minor text so that endpoint versions can be matched against it directly.
        /// </summary>
        private readonly string currentVersion;
        public VeosEndPointComparer(Version currentVersion)
        {
            this.currentVersion = currentVersion.ToString(2);
        }
        public int Compare(IVeosEndPoint x, IVeosEndPoint y)
        {
            if (x == null || y == null)
            {
                // Both null gives 0. A null x gives true.CompareTo(false), which is 1, so nulls
                // sort after non-null endpoints.
                return (x == null).CompareTo(y == null);
            }

            var compareResult = x.IsLocal.CompareTo(y.IsLocal);
            if (compareResult != 0)
            {
                // true.CompareTo(false) is 1; negating it places local endpoints before remote
                // ones.
                return -compareResult;
            }

            compareResult = string.Compare(x.HostName, y.HostName, StringComparison.InvariantCultureIgnoreCase);
            if (compareResult != 0)
            {
                return compareResult;
            }


            var xStr = x.Version.ToString(2);
            var yStr = y.Version.ToString(2);
            compareResult = string.CompareOrdinal(xStr,yStr);
            if (compareResult != 0)
            {
                // The current version wins regardless of ordering: with current 5.1, 5.1 precedes
                // 5.3.
                if (xStr.Equals(currentVersion))
                    return -1;
                if (yStr.Equals(currentVersion))
                    return 1;
                //Newer version first
                return -compareResult;
            }

            return string.Compare(x.InstallationPath, y.InstallationPath, StringComparison.InvariantCultureIgnoreCase);
        }
    }
}
