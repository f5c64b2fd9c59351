using torneTec.SessionManager.Configuration;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace torneTec.InstallationManager.API.Internal.Deviations
{
    /// <summary>
    /// Provides deviation information for an installation.
    /// </summary>
    public class ConfigurationDeviation
    {
        private torneTec.SessionManager.Configuration.Deviation wrappedItem;
        private List<InstallationDeviationInfo> installations = new List<InstallationDeviationInfo>();
        internal ConfigurationDeviation(Configuration configuration, torneTec.SessionManager.Configuration.Deviation wrappedItem)
        {
            this.wrappedItem = wrappedItem;

            foreach (var item in wrappedItem.Installations)
            {
                // Find gives null when the saved configuration names an installation that is not
                // present locally; that null is kept as LocalInstallation.
                var pc_Installation = configuration.InnerInstallations.Find(installation => installation.ID == item.ID);
                // One info object is kept per deviating installation, so an empty list means no
                // deviations.
                installations.Add(new InstallationDeviationInfo(item, pc_Installation));
            }
        }

        /// <summary>
        /// Gets the user of the deviation configuration.
        /// </summary>
        public string User { get { return wrappedItem.User; } }
        /// <summary>
        /// Gets the date of the deviation configuration.
        /// </summary>
        public DateTime Date { get { return wrappedItem.Date; } }
        /// <summary>
        /// Gets the computer name of the deviation configuration.
        /// </summary>
        public string ComputerName { get { return wrappedItem.ComputerName; } }
        /// <summary>
        /// Gets a collection of <see cref="InstallationDeviationInfo"/> objects.
        /// </summary>
        public ReadOnlyCollection<InstallationDeviationInfo> Installations
        {
            // Each call returns a new read-only view over the same list.
            get { return installations.AsReadOnly(); }
        }

        /// <summary>
        /// Checks if there are any deviations between a configuration and the installation.
        /// </summary>
        /// <remarks>
        /// Indicates if the list with <see cref="InstallationDeviationInfo"/> objects is empty. If list is empty, there are no deviations.
        /// </remarks>
        public bool HasDeviations
        {
            get { return installations.Count > 0; }
        }
    }
}
