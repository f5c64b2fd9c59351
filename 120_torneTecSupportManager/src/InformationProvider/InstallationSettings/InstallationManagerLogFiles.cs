using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;
using torneTec.SupportManager.Services;

#nullable enable

namespace torneTec.SupportManager.InformationProvider.InstallationSettings
{
    /// <summary>
    /// Support information about torneTec Installation Manager log files typically 
    /// located at %ProgramData%\torneTec\InstallationManager\.log,txt,logs
    /// </summary>
    internal class InstallationManagerLogFiles : FilesSupportInformation
    {
        /// <summary>
        /// Creates a new instance of the InstallationManagerLogFiles class.
        /// </summary>
        internal InstallationManagerLogFiles() : base()
        {
            // Marks that this item adds files to the support output besides its text.
            this.HasAdditionalFiles = true;
        }

        #region ISupportInformation overrides

        public override SupportCategory Category => SupportCategory.InstallationSetting;

        public override string DisplayName => Resources.InstallationManagerLogFilesCaption;

        public override string Documentation => Resources.InstallationManagerLogFilesDoc;
        #endregion

        #region FilesSupportInformation overrides
        protected override string[] RootFolders => new string[]
        {
            Paths.CommonApplicationData.InstallationManager
        };

        /// <summary>
        /// Each pattern is matched on its own, so one file is found once per pattern it matches.
        /// </summary>
        protected override string[] SearchPatterns => new string[]
        {
            "*.txt",                            // torneTec_InstallationManager_*.txt
            "*.log",                            // torneTec_InstallationManager_*.log and older *.log files
            "torneTec_InstallationManagerLog.xml" // In case the Installation Manager is still using SessionManager.LegacyHelper.dll
        };

        /// <summary>
        /// Recursive, so log files in subfolders are included as well.
        /// </summary>
        protected override bool SearchRecursively => true;
        #endregion
    }
}
