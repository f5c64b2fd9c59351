/*
 * Holds shared values for the deployment tool. These include folder paths built from system
 * special folders and the application's own location, and names of the XML, executable and
 * settings files that DTSController and similar code search for. It also holds keys and switches
 * for install configuration files and command lines, plus helpers that fill in default paths and
 * read the product version. The static readonly fields are set in the order they appear, so a
 * field can safely build only on fields declared above it.
 */
using System.IO;
using System.Reflection;
using System.Diagnostics;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility;
// ReSharper disable InconsistentNaming

namespace torneTec.SetupGen.DeploymentToolSet.Core
{
    public static class Global
    {
        /// <summary>
        /// ListOfAllPatches below uses this field. If a field were moved beneath one that uses it,
        /// it would still be null at that point, and Path.Combine would throw during type
        /// initialization.
        /// </summary>
        public static readonly string Resources = "Resources";
        public static readonly string TorneTec = "torneTec";

        // These folders are used a lot, therefore readonly values are created
        public static readonly string ProgramDataFolder = System.Environment.GetFolderPath(
            System.Environment.SpecialFolder.CommonApplicationData);
        /// <summary>
        /// If USERPROFILE is not set, ExpandEnvironmentVariables leaves the %USERPROFILE% text in
        /// the path unchanged.
        /// </summary>
        public static readonly string DownloadsFolder = System.Environment.ExpandEnvironmentVariables("%USERPROFILE%\\Downloads");
        /// <summary>
        /// Root for the log, INI and config folders below, all located under the machine-wide
        /// application data folder.
        /// </summary>
        public static readonly string AppFolder = Path.Combine(ProgramDataFolder, TorneTec, "DeploymentToolSet");
        public static readonly string DefaultLogFolder = Path.Combine(AppFolder, "Logs");
        public static readonly string IniFolder = Path.Combine(AppFolder, "INIFiles");
        public static readonly string ConfigFolder = Path.Combine(AppFolder, "Config");
        /// <summary>
        /// Folder of the assembly containing this class, used as the base for the bundled resource
        /// and documentation files.
        /// </summary>
        public static readonly string ApplicationDirectory =
            Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        /// <summary>
        /// DTSController.FindMissingNameOfPatches decrypts this file to map issue ids and product
        /// codes to patch file names.
        /// </summary>
        public static readonly string ListOfAllPatches = Path.Combine(ApplicationDirectory, Resources, "PatchInformation.dat");
        /// <summary>
        /// Path.GetTempPath returns the current user's temporary folder.
        /// </summary>
        public static readonly string TempFolder = Path.Combine(Path.GetTempPath(), "dsDeploymentToolSet");
        public static readonly string InstallationManagerLogFolder = Path.Combine(ProgramDataFolder, TorneTec, "InstallationManager");
        public static readonly string TorneTecSetupFolder = Path.Combine(
            System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonProgramFilesX86), TorneTec, "Setup");
        public static readonly string InstallationManagerFolder = Path.Combine(System.Environment.GetFolderPath(
            System.Environment.SpecialFolder.CommonProgramFilesX86), "torneTec", "InstallationManager", "bin");

        public static readonly string DocumentationDirectory = Path.Combine(ApplicationDirectory, "Documentation");

        // As settings folders may be changed by user input, they remain constants
        public static readonly string InstallSessionXml = "InstallSessionData.xml";
        public static readonly string InstallationSetInstanceXml = "InstallationSetInstance.xml";
        public static readonly string DvdInfoXml = "DVDInfo.xml";
        public static readonly string SetupInfoXml = "SetupInfo.xml";
        public static readonly string ExecutableListXml = "ExecutableList.xml";
        public static readonly string InstallationConfigFile = "InstallationsConfiguration.xml";
        public static readonly string PatchDescriptionXml = "PatchDescription.xml";
        /// <summary>
        /// Regular expression for patch file names: DS_, any text, one or more digits, then .exe.
        /// It matches names such as DS_Foo_Bar_123.exe, which FindMissingNameOfPatches builds.
        /// </summary>
        public static readonly string PatchExeNameFilter = "DS_.*\\d+\\.exe";
        public static readonly string SetupCmdExe = "SetupCmd.exe";
        public static readonly string SetupExe = "Setup.exe";
        public static readonly string MsiExecExe = "msiexec.exe";
        public static readonly string MasterSetupExe = "torneTec.MasterSetup.exe";
        public static readonly string MergedPatchInstallerExe = "MergedPatchInstaller.exe";
        public static readonly string InstallationManagerExe = "InstallationManager.exe";
        public static readonly string ConfigFile = "synoRel.yaml";
        public static readonly string InstallationManagerLog = "torneTec_InstallationManagerLog_dsDeploymentToolSetCmd.txt";
        public static readonly string ReportFile = "Report.txt";
        public static readonly string TempConfig = Path.Combine(AppFolder, "tempConfig");
        public static readonly string InstallationManagerMsi = "DSInstallationManager.msi";
        public static readonly string WindowsInstallerLog = "WindowsInstaller.log";
        public static readonly string TornetecRtfFile = "torneTec_EULA.rtf";
        public static readonly string SettingsFile = Path.Combine(ConfigFolder, "dsSettings.yaml");
        public static readonly string DisclaimerFileName = "PreReleaseDisclaimer_torneTec_Deployment_Tool_Set.pdf";
        public static readonly string DisclaimerPdf = Path.Combine(DocumentationDirectory, DisclaimerFileName);
        public static readonly string UserManualFile = Path.Combine(DocumentationDirectory, "DeploymentToolSetManual.pdf");
        public static readonly string TornetecEula = "torneTec_EULA";
        public static readonly string AppName = "Deployment Tool Set";
        public static readonly string InstallationManagerGuid = "D71E17C0-D641-4A0F-9AA3-2DFD600CB15D";
        /// <summary>
        /// FindMissingNameOfPatches appends a patch file name, without its extension, to this
        /// prefix to form the patch's Path.
        /// </summary>
        public static readonly string PatchDownloadLink = "https://patches.example/getpatch/";
        public static readonly string InstallConfigXml = "InstallationsConfiguration_";
        public static readonly string InstallConfigXmlAfterFix = "InstallationsConfiguration_AfterFix_";
        /// <summary>
        /// Date-time format for header timestamps; dashes and an underscore keep colons and slashes
        /// out of the result.
        /// </summary>
        public static readonly string DateTime = "yyyy-MM-dd_HH-mm-ss";
        /// <summary>
        /// Wildcard search pattern in which each * matches any text between the fixed words.
        /// </summary>
        public static readonly string InstallationManager = "torneTec*Installation*Manager*.exe";

        // default values
        public static readonly string SystemDefault = "SystemDefault";

        // Install and uninstall config headers
        internal static readonly string General = "[general]";
        /// <summary>
        /// Lines for an INI-style file: section names in brackets and key=value entries. Some have
        /// fixed values; the ones ending in = expect a value to be appended.
        /// </summary>
        internal static readonly string FileFormatVersion = "FileFormatVersion=2.0";
        internal static readonly string TargetDirectory = "TargetDirectory=";
        internal static readonly string DvdIdString = "DVDId=";
        internal static readonly string RunInstallationManager = "RunInstallationManager=False";
        internal static readonly string ShutdownAfterSetupFinished = "ShutDownAfterSetupFinished=False";
        internal static readonly string ProductSelection = "[productset_selection]";
        internal static readonly string AcceptedEulas = "[accepted_eulas]";

        // SetupCmd Parameters
        internal const string IgnorePendingReboot = "--ignorependingreboot";
        /// <summary>
        /// Declared const rather than static readonly, so they can be used in switch case labels
        /// and other constant expressions.
        /// </summary>
        internal const string InstallParameter = "--install";
        internal const string LoadParameter = "--load";
        internal const string NoReboot = "--noreboot";
        internal const string Verbose = "--verbose";
        internal const string NoGui = "--nogui";
        internal const string ShowProgress = "--showprogress";
        internal const string NoRepair = "--norepair";
        internal const string AcceptOs = "--acceptos";
        internal const string Uninstall = "--uninstall";
        internal const string LogFolder = "--logfolder";
        internal const string Modify = "--modify";
        internal const string Repair = "--repair";
        internal const string DvdRoot = "--dvdroot";
        internal const string InstallRedist = "--installredist";

        // Miscellaneous
        public static readonly string CodeMeterPath = Path.Combine(
            System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFilesX86), "Codemeter", "Runtime", "bin", "cmu32.exe");

        /// <summary>
        /// Path.GetFullPath normalizes the system directory before the executable name is appended.
        /// </summary>
        public static readonly string RoboCopy = Path.Combine(Path.GetFullPath(System.Environment.SystemDirectory), "Robocopy.exe");
        public static readonly string Notepad = "notepad.exe";
        public const int WaitAfterInstallation = 3000;

        /// <summary>
        /// Default path and file name for "Load configuration dialog box"
        /// </summary>
        public static void SetDefaultPaths(ref string configFile)
        {
            // Only a null or empty value is replaced; a value of only whitespace is kept as given.
            if (string.IsNullOrEmpty(configFile))
            {
                // The default is ConfigFile inside the folder returned by
                // Util.GetDefaultPathForCreatingFiles.
                configFile = Path.Combine(Util.GetDefaultPathForCreatingFiles(), ConfigFile);
            }
        }

        public static void SetDefaultConfigurationPath(ref string configurationPath, ref string targetDirectory)
        {
            if (string.IsNullOrEmpty(configurationPath))
            {
                // Unlike SetDefaultPaths, the configuration path defaults to the current working
                // directory, while the target directory defaults to
                // Util.GetDefaultPathForCreatingFiles.
                configurationPath = Path.Combine(Directory.GetCurrentDirectory(), ConfigFile);
            }

            if (string.IsNullOrEmpty(targetDirectory))
            {
                targetDirectory = Util.GetDefaultPathForCreatingFiles();
            }
        }

        /// <summary>
        /// Gets the product version of the application.
        /// </summary>
        public static string GetProductVersion()
        {
            // Reads ProductVersion from the version resource of this assembly's file;
            // DTSController.WriteToFile puts it in the configuration header.
            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion;
        }

        /// <summary>
        /// Number of bytes in one megabyte.
        /// </summary>
        public  const long BytesToMb = 1048576;
    }
}
