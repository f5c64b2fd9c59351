namespace torneTec.Help.SessionManagerPlugin
{
    // Constants used for logfile directories, support plugin file providers and HelpInstaller paths.
    internal class Constants
    {
        // Problem: The installer is running in a elevated context and is therefore unable to access user environments as
        // these tend to be different. To still give the user the ability to change the log paths
        // we therefore use the machines environment variables. This of course also makes the system less secure, as any
        // malicious process can change environment variables.
        public const string DefaultLogDirectoryEnvironmentVariable = "DS_HELP_LOG_DIR";
        /// <summary>
        /// Used for the log file names passed to the installer; FilenamePrefixPlugin is used for
        /// the plugin's own logs.
        /// </summary>
        public const string FilenamePrefixPluginLogFile = "DSH_P_HI_";
        public const string DefaultTornetecFolderName = "torneTec";
        /// <summary>
        /// Must stay equal to the ProgramData path built from DefaultTornetecFolderName and
        /// DefaultHelpDeskAccessGlobalResourceGuid, so that the fallback and the default point to
        /// the same folder.
        /// </summary>
        public const string DefaultLogDirectoryFallback = @"C:\ProgramData\torneTec\38033EBA-3AB8-4483-B347-FFAF55D0B520";
        internal const string DefaultHelpDeskAccessGlobalResourceGuid = "38033EBA-3AB8-4483-B347-FFAF55D0B520";
        /// <summary>
        /// Kept as a string because it is inserted directly into the installer's command line.
        /// </summary>
        internal const string TimeoutFromPluginToHelpInstaller = "10";

        /// <summary>
        /// AppDomain data key. Every copy of the plugin must use the same key for the load-once
        /// check to work.
        /// </summary>
        internal const string PluginLoadedCookie = "torneTecHelp Plugin Loaded";
        /// <summary>
        /// Ends with a separator and is combined with a root folder by Path.Combine.
        /// </summary>
        internal const string CobriliLogFileDirectoryFragment = @"Jaldevia\Cobrili\HelpSetStorage\torneTecHelp\logs\";

        internal const string DefaultValueRelease = "RLS2017-B";

        internal const string DisplayNameInstallationLogFiles = "torneTec Help installation log files";
        internal const string DisplayNameLogFiles = "torneTec Help log files";

        internal const string DisplayRepresentationInstallationLogFiles = "Gets all torneTec Help installation log files.";
        internal const string DisplayRepresentationLogFiles = "Gets all torneTec Help log files.";
        internal const string Documentation = "Gets all torneTec Help log files.";

        internal const string ErrorMessageFileNotFound = "Unable to find file: ";

        internal const string FileExtensionChm = ".chm";
        internal const string FileExtensionExternalId = ".externalid";
        internal const string FileExtensionHelpSet = ".cobz";
        internal const string FileExtensionLanguage = ".language";
        internal const string FileExtensionMasterHelpSet = ".cobmz";
        internal const string FileExtensionPdf = ".pdf";
        internal const string FileExtensionRelease = ".release";

        /// <summary>
        /// Compared against the lower-cased help set path, so it must stay lower case.
        /// </summary>
        internal const string LanguageMarkerHelpSetPathJapanese = "jpn";
        internal const string LanguageValueEnglish = "en-us";
        internal const string LanguageValueJapanese = "ja-jp";

        internal const string SupportProductName = "HelpDesk";

        internal const string FilenamePrefixPlugin = "DSH_P_";
        internal const string FileExtensionLog = ".log";
    }
}
