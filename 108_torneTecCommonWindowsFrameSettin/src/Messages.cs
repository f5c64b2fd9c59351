// ReSharper disable InconsistentNaming

namespace torneTec.Common.Windows.Frame.SettingsManager
{
    /// <summary>
    /// Message ids passed to the message handler. The settings page uses ConfirmInitialCopyDemos
    /// and DemosAlreadyCopied. Each value in this set is distinct.
    /// </summary>
    public static class Messages
    {
        public const int UserSettingsImported = 1;
        public const int UserSettingsReset = 2;
        public const int ConfirmInitialCopyDemos = 3;
        public const int DemosAlreadyCopied = 4;

        public const int UserSettingsExportError = 5;
        public const int UserSettingsImportError = 6;
        public const int CannotResetUserSettings = 7;

        /// <summary>
        /// These ids report failures and outcomes of demo copying.
        /// </summary>
        public const int CopyDemoError = 8;
        public const int NoBackupError = 9;
        public const int DemoCopied = 10;
    }
}
