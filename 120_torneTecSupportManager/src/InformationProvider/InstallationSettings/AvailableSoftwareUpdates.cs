using System;
using torneTec.SessionManager;
using torneTec.SessionManager.Configuration;
using torneTec.SessionManager.InstallationExtensions;
using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;
using torneTec.SupportManager.Services;
using System.IO;
using torneTec.SessionManager.UpdateManager;
using Maintenance = torneTec.SessionManager.InstallationExtensions.Maintenance;

namespace torneTec.SupportManager.InformationProvider.InstallationSettings
{
    /// <summary>
    /// Collects info about the InstallationManager's configuration.
    /// 
    /// This collector uses <see cref="Paths.CommonApplicationData"/>, because this is where the update
    /// manager stores its data. Therefore, although the update manager is not installed with the support
    /// manager, support staff should be able to see it using the support manager's UI.
    /// </summary>
    internal class AvailableSoftwareUpdates : FilesSupportInformation, ICollectSupportInformation
    {
        #region Constructors
        
        internal AvailableSoftwareUpdates()
        {
            HasAdditionalFiles = true;
        }
        #endregion

        #region Properties
        
        /// <summary>
        /// Gets a value indicating whether data collection was already performed.
        /// </summary>
        public bool IsCollected { get; private set; }

        /// <inheritdoc />
        public override SupportCategory Category => SupportCategory.InstallationSettings;

		/// <inheritdoc />
        public override string DisplayName => Resources.InstallationManagerAvailableSoftwareUpdatesCaption;

		/// <inheritdoc />
        public override string Documentation => Resources.InstallationManagerAvailableSoftwareUpdatesDoc;

        /// <summary>
        /// Gets the root folders.
        /// </summary>
        /// <returns>The root folders.</returns>
        protected override string[] RootFolders => new[] { Paths.CommonApplicationData.InstallationManager };

        /// <summary>
        /// Gets the search patterns.
        /// </summary>
        /// <returns>The search patterns.</returns>
        protected override string[] SearchPatterns => new[] { "InstallationsConfiguration*.xml", "InstallationExtensions*.xml" };

        /// <summary>
        /// Gets a value indicating whether the search should be done recursively.
        /// </summary>
        /// <returns> true if recursive.</returns>
        protected override bool SearchRecursively => false;
        #endregion

        #region Methods
        
        protected override void FindFiles()
        {
            if (!IsCollected)
            {
                CollectNow();
            }

            base.FindFiles();
        }
        
        /// <inheritdoc />
        public void CollectNow()
        {
            try
            {
                if (!IsCollected)
                {
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "CollectNow");

                    // Data is collected when the update check needs no internet access, or when
                    // update alerts are enabled. Otherwise no files are written, and only files
                    // left from earlier runs are found.
                    if (!InfoProvider.CheckForSoftwareUpdatesRequiresInternet // We are allowed to data collect
                        || UpdateManagerAlerts.Instance.AlertEnabled)
                    {
                        InstallationsConfiguration installationsConfiguration = InfoProvider.CreateInstallationsConfiguration();

                        Maintenance installationExtensions = InfoProvider.GetInstallationExtensions();
                        // The available updates are merged into the configuration before it is
                        // saved, so the saved file already contains them.
                        installationsConfiguration.AppendAvailableUpdates(installationExtensions, true);

                        // Names have minute precision, for example
                        // InstallationsConfiguration_2024-03-05_14_07.xml. Two runs in the same
                        // minute write to the same file, and older runs leave files that the
                        // wildcard patterns also match.
                        string timestamp = DateTime.Now.ToString("yyyy-MM-dd_HH_mm");
                        string installationsXmlPathDest = Path.Combine(Paths.CommonApplicationData.InstallationManager, "InstallationsConfiguration_" + timestamp + ".xml");
                        string installationExtensionsXmlPathDest = Path.Combine(Paths.CommonApplicationData.InstallationManager, "InstallationExtensions_" + timestamp + ".xml");

                        // Both files go into the folder that RootFolders searches, so the base
                        // search picks them up.
                        installationsConfiguration.SaveToFile(installationsXmlPathDest);
                        installationExtensions.SaveToFile(installationExtensionsXmlPathDest);
                    }

                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "CollectNow");
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }

            // This is set even after an exception, so no second attempt is made.
            IsCollected = true;
        }
        #endregion
    }
}
