/*
 * Describes the installation history CSV file as a file-based support item in the installation
 * settings category, with captions taken from resources. The base class searches the single common
 * application data root given in RootFolders for exactly that file name and does not descend into
 * subfolders.
 */
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;
using torneTec.SupportManager.Services;

#nullable enable

namespace torneTec.SupportManager.InformationProvider.InstallationSettings
{
    /// <summary>
    /// Support information about the torneTec_InstallationHistoryLog.csv file 
    /// typically located at %ProgramData%\torneTec.
    /// </summary>
    internal class InstallationHistoryLogFile : FilesSupportInformation
    {
        /// <summary>
        /// Creates a new instance of the InstallationHistoryLogFile class.
        /// </summary>
        internal InstallationHistoryLogFile() : base()
        {
            // Assigned after the base constructor has run, so this value replaces whatever the
            // base class set for HasAdditionalFiles.
            this.HasAdditionalFiles = true;
        }

        #region ISupportInformation overrides
        public override SupportCategory Category => SupportCategory.InstallationSetting;

        public override string DisplayName => Resources.InstallationHistoryLogFileCaption;

        public override string Documentation => Resources.InstallationHistoryLogFileDoc;
        #endregion

        #region FilesSupportInformation overrides
        /// <inheritdoc />
        protected override string[] RootFolders => new string[]
        {
                Paths.CommonApplicationData.Tornetec
        };

        /// <inheritdoc />
        protected override string[] SearchPatterns => new string[]
        {
            "torneTec_InstallationHistoryLog.csv",
        };

        /// <inheritdoc />
        protected override bool SearchRecursively => false;
        #endregion
    }
}
