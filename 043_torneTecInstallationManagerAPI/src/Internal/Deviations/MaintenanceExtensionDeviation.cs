using System;
using torneTec.SessionManager.Configuration;

namespace torneTec.InstallationManager.API.Internal.Deviations
{
    /// <summary>
    /// Provides deviation information for an installation.
    /// </summary>
    public class MaintenanceExtensionDeviation
    {
        private torneTec.SessionManager.Configuration.MaintenanceExtensionDeviation wrappedItem;
        internal MaintenanceExtensionDeviation(torneTec.SessionManager.Configuration.MaintenanceExtensionDeviation wrappedItem)
        {
            this.wrappedItem = wrappedItem;
        }

        /// <summary>
        /// Gets a <see cref="Boolean"/> value which specifies whether the maintenance extension is installed.
        /// </summary>
        /// <returns>the property is null if deviation info don't contain this specified, true if maintenance extension is installed and false if not.</returns>
        public bool? Installed
        {
            get
            {
                // Null when Installed was not specified, which is different from false.
                if (wrappedItem.InstalledSpecified)
                    return wrappedItem.Installed;
                return null;
            }
        }
    }
}
