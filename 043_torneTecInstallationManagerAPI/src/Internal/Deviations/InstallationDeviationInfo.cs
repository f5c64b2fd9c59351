using torneTec.SessionManager.Configuration;

namespace torneTec.InstallationManager.API.Internal.Deviations
{
    /// <summary>
    /// Provides information about a deviation between a configuration and a local installation.
    /// </summary>
    public class InstallationDeviationInfo
    {
        private torneTec.SessionManager.Configuration.InstallationDeviationInfo wrappedItem;
        /// <summary>
        /// May be null when the installation in the configuration has no local counterpart.
        /// </summary>
        private Installation localInstallation;
        private InstallationDeviation deviation;
        internal InstallationDeviationInfo(torneTec.SessionManager.Configuration.InstallationDeviationInfo wrappedItem, Installation localInstallation)
        {
            this.wrappedItem = wrappedItem;
            this.localInstallation = localInstallation;
            // The nested deviation is built eagerly; a null wrappedItem.Deviation is passed on to
            // InstallationDeviation unchecked.
            deviation = new InstallationDeviation(wrappedItem.Deviation);
        }

        /// <summary>
        /// Gets the ID of the installation deviation as string value.
        /// </summary>
        public string ID
        {
            get { return wrappedItem.ID; }
        }
        /// <summary>
        /// Gets a <see cref="InstallationType"/> enum value which specifies the type of the installation.
        /// </summary>
        public InstallationType TypeName
        {
            get { return this.wrappedItem.InstallationType.ToInstallationType(); }
        }
        /// <summary>
        /// Gets the release of the installation deviation as string value.
        /// </summary>
        public string Release
        {
            get { return wrappedItem.Release; }
        }
        /// <summary>
        /// Gets the displayed name of the installation deviation as string value.
        /// </summary>
        public string DisplayName
        {
            get { return wrappedItem.DisplayName; }
        }
        /// <summary>
        /// Gets a <see cref="Installation"/> object which specifies the local installation.
        /// </summary>
        public Installation LocalInstallation
        {
            get { return localInstallation; }
        }
        /// <summary>
        /// Gets a <see cref="InstallationDeviation"/> object.
        /// </summary>
        public InstallationDeviation Deviation
        {
            get { return deviation; }
        }
    }
}
