/*
 * Holds the shared constant values of the help access layer: warning texts, log, port and job file
 * names, executable and process names, the autostart registry entry, helpset file extensions,
 * timeouts in milliseconds, default port numbers, environment variable names and error topic
 * identifiers. Every member is a compile-time constant, so the C# compiler copies its value into
 * each assembly that uses it. Changing a value therefore takes effect only after those assemblies
 * are rebuilt as well. Constants that refer to other constants resolve at compile time regardless
 * of the order in which they are declared.
 */
using System;

namespace torneTec.Common.Help.HelpAbsLayerHelper
{
    public class Constants
    {
        // General -------------------------------------------------------------
        public const string WarningBothEnableAndDisableDefaultLogDirOptionsSet = "Both options are set. Ignoring disable.";
        public const string WarningBlockedMasterHelpSetUninstall = "Master Helpset uninstall is not allowed. Uninstall blocked.";
        /// <summary>
        /// This text quotes the literal 'N.N.', which is also the value of
        /// ReleaseVersionNotNamedValue, so the two strings have to be changed together.
        /// </summary>
        public const string WarningBlockedHelpSetNotNamedVersionUninstall = "Helpset release version is 'N.N.'. Uninstall blocked.";

        // Files and log =======================================================
        public const string DefaultLogDirEnvVar = "DS_HELP_LOG_DIR";
        public const string FilenamePrefixPluginLogFile = "DSH_P_HI_";
        public const string FileExtensionLog = ".log";
        public const string DefaultTornetecFolderName = "torneTec";

        /// <summary>
        /// This GUID string is the last segment of DefaultLogDirFallbackValue, so changing it also
        /// moves the fallback log directory.
        /// </summary>
        public const string DefaultHelpDeskAccessGlobalResourceGuid = "38033EBA-3AB8-4483-B347-FFAF55D0B520";
        /// <summary>
        /// This is internal, unlike its neighbours, so only code inside this assembly can reference
        /// it.
        /// </summary>
        internal const string EventSourceName = "torneTec GR HelpAccess";
        /// <summary>
        /// These cookies are plain GUID strings without braces, while the EventGuid constants
        /// further down keep their braces. Code that compares these values must use the same form.
        /// </summary>
        public const string HelpInstallerHandlerRunningCookie = "B741D4F2-086D-4472-BC8E-6EF9781F47B3";
        public const string HelpInstallerHandlerStartingCookie = "33B72A6A-FC4E-461C-8D9E-BEFB16587953";
        public const string HelpInstallerHandlerReceiveReadyCookie = "F970676E-E778-4AA0-B8CD-DB401EABAD52";
        public const string HelpInstallerHandlerGuiInitializationCookie = "CF4F1178-6EFA-422D-901F-6145C287D67C";
        public const string ViewerReadyCookie = "9FD89CC4-6B22-4844-B9C9-3C40A6D07430";
        /// <summary>
        /// Resolves to C:\ProgramData\torneTec\ followed by
        /// DefaultHelpDeskAccessGlobalResourceGuid, with no trailing separator.
        /// </summary>
        public const string DefaultLogDirFallbackValue =
            @"C:\ProgramData\" + DefaultTornetecFolderName + @"\" + DefaultHelpDeskAccessGlobalResourceGuid;

        // Registry ============================================================
        public const string RegistryKeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
        public const string RegistryKeyName = "torneTec HelpInstallerHandler Autostart";

        // Filenames and extensions ============================================
        public const string FileExtensionMasterHelpset = ".cobmz";
        public const string FileExtensionHelpset = ".cobz";
        public const string FileExtensionPdf = ".pdf";
        public const string FileExtensionChm = ".chm";
        public const string FileExtensionExternalId = ".externalid";
        public const string FileExtensionRelease = ".release";
        public const string FileExtensionVersion = ".version";
        /// <summary>
        /// The value ends with a dot after the second N. A comparison must include that final dot
        /// to match.
        /// </summary>
        public const string ReleaseVersionNotNamedValue = "N.N.";
        public const string VersionDirectoryName = "resources";
        public const string FileExtensionLanguage = ".language";
        public const string FilenameIgnoreVersion = "ignoreversion";

        // Default values ======================================================
        public const string DefaultValueRelease = "RLS2017-B";
        public const string DefaultValueMasterHelpsetReleaseVersion = "2017.2.1.version";

        // Language values =====================================================
        public const string LanguageValueEnglish = "en-us";
        public const string LanguageValueJapanese = "ja-jp";

        // Marker in path ======================================================
        public const string LanguageMarkerHelpsetPathJapanese = "jpn";

        // Process names
        public const string TornetecHelpProcessName = Constants.ProcessNameTornetecHelp;

        // API key values from browser parameters ==============================================
        public const string CobriliApiMasterHelpsetId = "torneTecHelp";
        public const string CobriliApiApplicationName = "torneTec Help";
        public const string CobriliApiParameterNameHelpsetId = "helpsetid";
        public const string CobriliApiParameterNameRelease = "Release";
        public const string CobriliApiParameterNameLanguage = "Language";
        /// <summary>
        /// All timeouts in this block are in milliseconds, so for example 15000 is 15 seconds.
        /// </summary>
        public const int TimeoutStartHandler = 15000; // 15 sec.
        public const int TimeoutReceiveReadyHandler = 10000; // 10 sec.
        public const int TimeoutReadyViewer = 10000; // 10 sec.
        public const int TimeoutSendReceiverToHandler = 10000; // 10 sec.
        public const int TimeoutSendHandlerToViewer = 10000; // 10 sec.
        /// <summary>
        /// Event GUIDs are kept in brace form, unlike the cookie constants above.
        /// </summary>
        public const string EventGuidStartHandler = "{8B2F099A-42E1-486F-A3A8-9FA8BD3F9C9A}";
        public const string EventGuidReceiveReadyHandler = "{655BCCE8-2C37-493D-A42E-54DD47C4F189}";

        /// <summary>
        /// The two port file names differ only in their middle segment, one for the
        /// receiver-to-handler link and one for the installer link.
        /// </summary>
        public const string PortFilenameHelpAbsLayer = "torneTecHelp.HelpAbsLayer.port";
        public const string PortFilenameHelpInstaller = "torneTecHelp.HelpInstaller.port";
        public const string JobFile = "HelpInstallerJobs.xml";
        /// <summary>
        /// FilenameTornetecHelp below aliases this value, so both names always give the same
        /// executable file name.
        /// </summary>
        public const string FilenameCobriliApplication = "torneTecHelp.exe";
        public const string FilenameHelpAbsLayerReceiver = "HelpAbsLayerReceiver.exe";
        public const string FilenameHelpAbsLayerHandler = "HelpAbsLayerHandler.exe";
        public const string FilenameHelpAbsLayerViewer = "HelpAbsLayerViewer.exe";
        /// <summary>
        /// Alias, so both names always resolve to "torneTecHelp.exe".
        /// </summary>
        public const string FilenameTornetecHelp = FilenameCobriliApplication;
        public const string FilenameHelpInstaller = "HelpInstaller.exe";
        public const string FilenameHelpInstallerHandler = "HelpInstallerHandler.exe";

        /// <summary>
        /// Each process name is the matching executable file name without ".exe", because
        /// Process.ProcessName omits the extension.
        /// </summary>
        public const string ProcessNameHelpAbsLayerReceiver = "HelpAbsLayerReceiver";
        public const string ProcessNameHelpAbsLayerHandler = "HelpAbsLayerHandler";
        public const string ProcessNameHelpAbsLayerViewer = "HelpAbsLayerViewer";
        public const string ProcessNameTornetecHelp = "torneTecHelp";
        public const string ProcessNameHelpInstaller = "HelpInstaller";
        public const string ProcessNameHelpInstallerHandler = "HelpInstallerHandler";

        /// <summary>
        /// These values are milliseconds: 300000 is 5 minutes and 60000 is 1 minute.
        /// TimerViewerKeepAlive is a repeat interval rather than a timeout.
        /// </summary>
        public const int TimeoutHandlerIdle = 300000; // 5 min.
        public const int TimeoutViewerStartIdle = 60000; // 1 min.
        public const int TimerViewerKeepAlive = 1000; // 1 Sec.
        public const int TimeoutPortRead = 5000; // 5 Sec.

        /// <summary>
        /// PathProvider.Initialize passes its own "*.hmap" literal instead of this constant, so the
        /// two must keep the same text.
        /// </summary>
        public const string FilenameExtensionHelpMapping = "*.hmap";

        /// <summary>
        /// There is one default port for each link, spaced 1000 apart: receiver to handler 11000,
        /// handler to viewer 12000, installer to installer handler 13000.
        /// </summary>
        public const int DefaultPortReceiverToHandler = 11000;
        public const int DefaultPortHandlerToViewer = 12000;
        public const int DefaultPortHelpInstallerToHelpInstallerHandler = 13000;

        /// <summary>
        /// Handler Mutex ID.
        /// </summary>
        public const string MutexIdHandlerSingleInstance = @"Global/{3175ED88-A9B2-482D-861A-880AAE376F52}";

        /// <summary>
        /// Event GUID 'Port file receiver to handler written'.
        /// </summary>
        public const string EventGuidPortFileReceiverToHandlerWritten = "{0C385050-0152-46DC-B825-59FA7023B804}";

        /// <summary>
        /// Event GUID 'Port file help installer written'.
        /// </summary>
        public const string EventGuidPortFileHelpInstallerWritten = "{94778D37-4AB0-4510-BE00-D383CF697241}";

        // Environment variables
        public const string EnvVarTestModeHandler = "DS_HAL_ENABLE_TESTMODE_HANDLER";
        public const string EnvVarLoggingReceiver = "DS_HAL_TRACELOGFILEPATH_RECEIVER";
        public const string EnvVarLoggingHandler = "DS_HAL_TRACELOGFILEPATH_HANDLER";
        public const string EnvVarLoggingViewer = "DS_HAL_TRACELOGFILEPATH_VIEWER";
        /// <summary>
        /// ProcessAttach.Check reads these four names at machine scope. They must match the
        /// variables exactly as spelled here.
        /// </summary>
        public const string EnvVarProcessAttachSender = "DS_HAL_ENABLE_PROCCESS_ATTACH_SENDER";
        public const string EnvVarProcessAttachReceiver = "DS_HAL_ENABLE_PROCCESS_ATTACH_RECEIVER";
        public const string EnvVarProcessAttachHandler = "DS_HAL_ENABLE_PROCCESS_ATTACH_HANDLER";
        public const string EnvVarProcessAttachViewer = "DS_HAL_ENABLE_PROCCESS_ATTACH_VIEWER";

        // Paths
        public const string PathSegmentHelpDeskAccess = "HelpDeskAccess";
        /// <summary>
        /// PathProvider.Initialize joins "HelpDeskAccess" and "bin" under the installation parent
        /// directory to find the executables.
        /// </summary>
        public const string PathSegmentHelpDeskAccessBin = "bin";

        // Error Topic -> EN and JA
        public const string MasterHelpsetId = "torneTecHelp";
        public const string TornetecHelpMessagesHelpsetId = "torneTecHelpMessages";
        /// <summary>
        /// Each external ID is a "Topic_" prefix, a GUID and the suffix "_--_". The topic title
        /// after it is the readable name of the same topic.
        /// </summary>
        public const string ErrorProductNotFoundExternalId = "Topic_6a598d35-541f-40a3-bf1c-fba77760fb0d_--_";
        public const string ErrorProductNotFoundTopicTitle = "Help Call Error (Product Name not Found)";
        public const string ErrorVersionNotFoundExternalId = "Topic_ae4d10a7-81b7-4fa8-aa4b-26b731590554_--_";
        public const string ErrorVersionNotFoundTopicTitle = "Help Call Error (Product Version not Found)";
        public const string ErrorDomainNotFoundExternalId = "Topic_50aeb617-dacb-40ea-b4d9-870e230ec307_--_";
        public const string ErrorDomainNotFoundTopicTitle = "Help Call Error (Domain not Found)";
        public const string ErrorSoftwareIdNotFoundExternalId = "Topic_98554c0a-f76a-4465-bbec-fe123cc8ae58_--_";
        public const string ErrorSoftwareIdNotFoundTopicTitle = "Data for torneTec Help Incomplete (Help ID not Found)";
        public const string ErrorProductVersionNotUniqueExternalId = "Topic_3d4efbcd-f9ac-42c0-bc58-8c8b43f5276a_--_";
        public const string ErrorProductVersionNotUniqueTopicTitle = "TODO";
        public const string ErrorContentNotFoundExternalId = "TODO";
        public const string ErrorContentNotFoundTopicTitle = "Content not Found (Helpset)";
        /// <summary>
        /// This is a plain CHM file name with no directory. The caller resolves it against a
        /// location of its own.
        /// </summary>
        public const string ErrorChmFileHelpDesk = "torneTecHelpDesk.chm";
    }
}
