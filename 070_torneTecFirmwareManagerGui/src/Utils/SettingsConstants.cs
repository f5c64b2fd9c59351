namespace torneTec.FirmwareManager.Gui.Utils
{
    /// <summary>
    /// Contains all constants regarding application settings.
    /// </summary>
    public static class SettingsConstants
    {
        /// <summary>
        /// Settings folder
        /// </summary>
        internal const string Settings = @"FirmwareManager\Settings";

        /// <summary>
        /// Settings folder for main window
        /// </summary>
        internal const string SettingsWindow = @"FirmwareManager\Settings\MainWindow";

        /// <summary>
        /// Settings folder for recent files history
        /// </summary>
        internal const string SettingsRecentFiles = @"FirmwareManager\Settings\RecentFiles";

        /// <summary>
        /// Number of allowed entries in recent files history
        /// </summary>
        internal const string SettingRecentFilesCount = "RecentFilesCount";

        /// <summary>
        /// Show disclaimer setting name
        /// </summary>
        internal const string SettingShowDisclaimer = "ShowDisclaimer";
    }
}
