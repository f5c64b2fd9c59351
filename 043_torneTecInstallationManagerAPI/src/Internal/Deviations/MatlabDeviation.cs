using System;
using torneTec.SessionManager.Configuration;

namespace torneTec.InstallationManager.API.Internal.Deviations
{
    /// <summary>
    /// Provides deviation information for an installation.
    /// </summary>
    public class MatlabDeviation
    {
        private torneTec.SessionManager.Configuration.MatlabDeviation wrappedItem;
        internal MatlabDeviation(torneTec.SessionManager.Configuration.MatlabDeviation wrappedItem)
        {
            this.wrappedItem = wrappedItem;
        }

        /// <summary>
        /// Gets a <see cref="Boolean"/> value which specifies whether the matlab is installed.
        /// </summary>
        /// <returns>the property is null if deviation info don't contain this specified, true if matlab is installed and false if not.</returns>
        public bool? Installed
        {
            get
            {
                // Each flag is returned only when its Specified companion is set; otherwise null.
                if (wrappedItem.InstalledSpecified)
                    return wrappedItem.Installed;
                return null;
            }
        }
        /// <summary>
        /// Gets a <see cref="Boolean"/> value which specifies whether the matlab installation is integrated.
        /// </summary>
        /// <returns>the property is null if deviation info don't contain this specified, true if matlab installation is integrated and false if not.</returns>
        public bool? IsIntegrated
        {
            get
            {
                // Null when IsIntegrated was not specified.
                if (wrappedItem.IsIntegratedSpecified)
                    return wrappedItem.IsIntegrated;
                return null;
            }
        }
        /// <summary>
        /// Gets a <see cref="Boolean"/> value which specifies whether the matlab installation is preferred.
        /// </summary>
        /// <returns>the property is null if deviation info don't contain this specified, true if preferred MATLAB and false if not.</returns>
        public bool? Preferred
        {
            get
            {
                // Null when Preferred was not specified.
                if (wrappedItem.PreferredSpecified)
                    return wrappedItem.Preferred;
                return null;
            }
        }
    }
}
