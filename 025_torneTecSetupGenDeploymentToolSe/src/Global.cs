using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility;

namespace torneTec.SetupGen.DeploymentToolSet.Core
{
    /// <summary>
    /// This class shall be used to declare the global variables
    /// across projects.
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// 3 seconds as a waiting time
        /// </summary>
        public const int WaitAfterInstallation = 3000;

        /// <summary>
        /// string constant Resources = Resources
        /// </summary>
        public static readonly string Resources = "Resources";

        /// <summary>
        /// string constant TorneTec = torneTec
        /// </summary>
        public static readonly string TorneTec = "torneTec";

        /// <summary>
        /// Program Data Folder path evaluated using System.Environment.GetFolderPath. The setting
        /// DTS_PROGRAMDATA (environment variable) replaces it, e.g. by a folder under the user's home.
        /// </summary>
        public readonly static string ProgramDataFolder = Environment.GetEnvironmentVariable("DTS_PROGRAMDATA") ?? Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

        /// <summary>
        /// Common program files folder, below which the installed setups keep their session data. The
        /// setting DTS_COMMONPROGRAMFILES (environment variable) replaces it.
        /// </summary>
        public readonly static string CommonProgramFilesFolder = Environment.GetEnvironmentVariable("DTS_COMMONPROGRAMFILES") ?? Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);

        /// <summary>
        /// Downloads folder
        /// </summary>
        public readonly static string DownloadsFolder = Environment.ExpandEnvironmentVariables(@"%USERPROFILE%\Downloads");

        /// <summary>
        /// Application data folder path
        /// </summary>
        public readonly static string AppFolder = Path.Combine(ProgramDataFolder, TorneTec, "DeploymentToolSet");

        /// <summary>
        /// Log file directory path
        /// </summary>
        public readonly static string DefaultLogFolder = Path.Combine(AppFolder, "Logs");

        /// <summary>
        /// ini file directory path
        /// </summary>
        public readonly static string IniFolder = Path.Combine(AppFolder, "INIFiles");

        /// <summary>
        /// config file folder path
        /// </summary>
        public readonly static string ConfigFolder = Path.Combine(AppFolder, "Config");

        /// <summary>
        /// run-time application directory path.
        /// </summary>
        public readonly static string ApplicationDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        /// <summary>
        /// List of all torneTec's patches
        /// </summary>
        public readonly static string ListOfAllPatches = Path.Combine(ApplicationDirectory, Resources, "PatchInformation.dat");

        /// <summary>
        /// Temp folder path
        /// </summary>
        public readonly static string TempFolder = Path.Combine(Path.GetTempPath(), "dsDeploymentToolSet");

        /// <summary>
        /// installation manager folder path
        /// </summary>
        public readonly static string InstallationManagerLogFolder = Path.Combine(ProgramDataFolder, TorneTec, "InstallationManager");

        /// <summary>
        /// tornetec setup folder path
        /// </summary>
        public readonly static string TorneTecSetupFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFilesX86), TorneTec, "Setup");

        /// <summary>
        /// installationmanager folder path
        /// </summary>
        public readonly static string InstallationManagerFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFilesX86), "torneTec", "InstallationManager", "bin");

        /// <summary>
        /// The documentation dir
        /// </summary>
        public readonly static string DocumentationDirectory = Path.Combine(ApplicationDirectory, "Documentation");

        /// <summary>
        /// String constant InstallSession = InstallSessionData.xml
        /// </summary>
        public static readonly string InstallSessionXml = "InstallSessionData.xml";

        /// <summary>
        /// String constant InstallationSetInstance = InstallationSetInstance.xml
        /// </summary>
        public static readonly string InstallationSetInstanceXml = "InstallationSetInstance.xml";

        /// <summary>
        /// String constant DvdInfoXml
        /// </summary>
        public static readonly string DvdInfoXml = "DVDInfo.xml";

        /// <summary>
        /// String constant SetupInfoXml
        /// </summary>
        public static readonly string SetupInfoXml = "SetupInfo.xml";

        /// <summary>
        /// String constant ExecutableListXml
        /// </summary>
        public static readonly string ExecutableListXml = "ExecutableList.xml";

        /// <summary>
        /// String constant InstallationConfigFile
        /// </summary>
        public static readonly string InstallationConfigFile = "InstallationsConfiguration.xml";

        /// <summary>
        /// String constant PatchDescriptionXml
        /// </summary>
        public static readonly string PatchDescriptionXml = "PatchDescription.xml";

        /// <summary>
        /// Filter to identify the torneTec's patch
        /// </summary>
        public static readonly string PatchExeNameFilter = "DS_.*\\d+\\.exe";

        /// <summary>
        /// SetupCmd
        /// </summary>
        public static readonly string SetupCmdExe = "SetupCmd.exe";

        /// <summary>
        /// Setup
        /// </summary>
        public static readonly string SetupExe = "Setup.exe";

        /// <summary>
        /// Microsoft's MSI.exe
        /// </summary>
        public static readonly string MsiExecExe = "msiexec.exe";

        /// <summary>
        /// The file name of the Master setup.
        /// </summary>
        public static readonly string MasterSetupExe = "torneTec.MasterSetup.exe";

        /// <summary>
        /// The merge patch installer
        /// </summary>
        public static readonly string MergedPatchInstallerExe = "MergedPatchInstaller.exe";

        /// <summary>
        /// The installation manager executable
        /// </summary>
        public static readonly string InstallationManagerExe = "InstallationManager.exe";

        /// <summary>
        /// String constant ConfigFile = synoRel.yaml
        /// </summary>
        public static readonly string ConfigFile = "synoRel.yaml";

        /// <summary>
        /// String constant InstallationManagerLog = torneTec_InstallationManagerLog_dsDeploymentToolSetCmd.txt
        /// </summary>
        public static readonly string InstallationManagerLog = "torneTec_InstallationManagerLog_dsDeploymentToolSetCmd.txt";

        /// <summary>
        /// String constant ReportFile = Report
        /// </summary>
        public static readonly string ReportFile = "Report.txt";

        /// <summary>
        /// String constant TempConfig = .\tempConfig in relative to the Program Data Folder.
        /// </summary>
        public static readonly string TempConfig = Path.Combine(AppFolder, "tempConfig");

        /// <summary>
        /// String constant InstallationManagerMsi = DSInstallationManager.msi
        /// </summary>
        public static readonly string InstallationManagerMsi = "DSInstallationManager.msi";

        /// <summary>
        /// String constant WindowsInstallerLog = WindowsInstaller.log
        /// </summary>
        public static readonly string WindowsInstallerLog = "WindowsInstaller.log";

        /// <summary>
        /// Name of the tornetec Rtf file
        /// </summary>
        public static readonly string TornetecRtfFile = @"torneTec_EULA.rtf";

        /// <summary>
        /// Settings File
        /// </summary>
        public readonly static string SettingsFile = Path.Combine(ConfigFolder, "dsSettings.yaml");

        /// <summary>
        /// The disclaimer file name
        /// </summary>
        public static readonly string DisclaimerFileName = @"PreReleaseDisclaimer_torneTec_Deployment_Tool_Set.pdf";

        /// <summary>
        /// The disclaimer
        /// </summary>
        public readonly static string DisclaimerPdf = Path.Combine(DocumentationDirectory, DisclaimerFileName);

        /// <summary>
        /// The user manual file
        /// </summary>
        public readonly static string UserManualFile = Path.Combine(DocumentationDirectory, "DeploymentToolSetManual.pdf");

        /// <summary>
        /// The service pack installer executable
        /// </summary>
        public static readonly string ServicePackInstallerExe = "ServicePackInstaller.exe";

        /// <summary>
        /// The language pack installer executable
        /// </summary>
        public static readonly string LanguagePackInstallerExe = "LanguagePackInstaller.exe";

        /// <summary>
        /// The name of the torneTec's foundation EULA
        /// </summary>
        public static readonly string TornetecEula = "torneTec_EULA";

        /// <summary>
        /// The Application name
        /// </summary>
        public readonly static string AppName = "Deployment Tool Set";

        /// <summary>
        /// The installation manager Id
        /// </summary>
        public readonly static string InstallationManagerGuid = "D71E17C0-D641-4A0F-9AA3-2DFD600CB15D";

        /// <summary>
        /// The Patch Download Link
        /// </summary>
        public readonly static string PatchDownloadLink = "https://notify.vendor.example/getpatch/";

        /// <summary>
        /// To store default installation configurations
        /// </summary>
        public readonly static string InstallConfigXml = "InstallationsConfiguration_";

        /// <summary>
        /// To store default installation configurations when fix patches applied
        /// </summary>
        public readonly static string InstallConfigXmlAfterFix = "InstallationsConfiguration_AfterFix_";

        /// <summary>
        /// The date time
        /// </summary>
        public static readonly string DateTime = "yyyy-MM-dd_HH-mm-ss";

        /// <summary>
        /// Name of the installation source which contains the installation Manager
        /// </summary>
        public static readonly string InstallationManager = "torneTec*Installation*Manager*.exe";

        /// <summary>
        /// Name of the installation manager connection executable
        /// </summary>
        public static readonly string InstallationManagerConnection = "torneTec.InstallationManagerConnection.exe";
        /// <summary>
        /// The system default
        /// </summary>
        public static readonly string SystemDefault = "SystemDefault";
        /// <summary>
        /// The company name torneTec
        /// </summary>
        public static readonly string CompanyName = "torneTec";
        /// <summary>
        /// The header for general section 
        /// </summary>
        internal static readonly string General = "[general]";

        /// <summary>
        /// string constant FileFormatVersion = FileFormatVersion=2.0
        /// </summary>
        internal static readonly string FileFormatVersion = "FileFormatVersion=2.0";

        /// <summary>
        /// string constant TargetDirectory = TargetDirectory=
        /// </summary>
        internal static readonly string TargetDirectory = "TargetDirectory=";

        /// <summary>
        /// string constant DvdIdString = DVDId=
        /// </summary>
        internal static readonly string DvdIdString = "DVDId=";

        /// <summary>
        /// string constant RunInstallationManager = RunInstallationManager=False
        /// </summary>
        internal static readonly string RunInstallationManager = "RunInstallationManager=False";

        /// <summary>
        /// string constant ShutDownAfterSetupFinished = ShutDownAfterSetupFinished=False
        /// </summary>
        internal static readonly string ShutdownAfterSetupFinished = "ShutDownAfterSetupFinished=False";

        /// <summary>
        /// string constant ProductSelection = [productset_selection]
        /// </summary>
        internal static readonly string ProductSelection = "[productset_selection]";

        /// <summary>
        /// string constant AcceptedEulas = [accepted_eulas]
        /// </summary>
        internal static readonly string AcceptedEulas = "[accepted_eulas]";

        /// <summary>
        /// Codemeter path
        /// </summary>
        public static readonly string CodeMeterPath = Path.Combine(new string[] { Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "Codemeter", "Runtime", "bin", "cmu32.exe" });

        /// <summary>
        /// robocopy from the system directory; the setting DTS_ROBOCOPY (environment variable) names another one
        /// </summary>
        public static readonly string RoboCopy = Environment.GetEnvironmentVariable("DTS_ROBOCOPY") ?? Path.Combine(Environment.SystemDirectory, "Robocopy.exe");

        /// <summary>
        /// Root of the system drive (the root of the temp folder where there is no system directory, as on Mono)
        /// </summary>
        public static readonly string SystemDrive = Path.GetPathRoot(string.IsNullOrEmpty(Environment.SystemDirectory) ? Path.GetTempPath() : Environment.SystemDirectory);

        /// <summary>
        /// Windows Installer (msiexec) from the system directory; the setting DTS_MSIEXEC (environment variable) names another one
        /// </summary>
        public static readonly string MsiExec = Environment.GetEnvironmentVariable("DTS_MSIEXEC") ?? Path.Combine(Environment.SystemDirectory, MsiExecExe);

        /// <summary>
        /// Notepad executable
        /// </summary>
        public static readonly string Notepad = "notepad.exe";

        // Parameter used in the command line for setupcmd.exe 
        internal const string IgnorePendingReboot = @"--ignorependingreboot";
        /// <summary>
        /// These switches are passed to SetupCmd.exe as written, so changing their text changes the
        /// command line the setup receives, and the setup may not recognise a changed switch.
        /// </summary>
        internal const string InstallParameter = @"--install";
        internal const string LoadParameter = @"--load";
        internal const string NoReboot = @"--noreboot";
        internal const string Verbose = @"--verbose";
        internal const string NoGui = @"--nogui";
        internal const string ShowProgress = @"--showprogress";
        internal const string NoRepair = @"--norepair";
        internal const string AcceptOs = @"--acceptos";
        internal const string Uninstall = @"--uninstall";
        internal const string LogFolder = @"--logfolder";
        internal const string Modify = @"--modify";
        internal const string Repair = @"--repair";
        internal const string DvdRoot = @"--dvdroot";
        /// <summary>
        /// The redistributable switch sits with the others so that every switch used on the
        /// SetupCmd.exe command line is defined in one place.
        /// </summary>
        internal const string InstallRedist = @"--installredist";

        /// <summary>
        /// byte to mb
        /// </summary>
        public const long BytesToMb = 1024 * 1024;

        /// <summary>
        /// Sets the default path for config file
        /// </summary>
        /// <param name="configFile"></param>
        public static void SetDefaultPaths(ref string configFile)
        {
            // A null or empty path counts as "not given". A path that is given is kept as it is,
            // even when the file does not exist yet.
            if (string.IsNullOrEmpty(configFile))
            {
                // The default location comes from Util, so the file name stays
                // synoRel.yaml while the folder may differ from the working
                // directory.
                configFile = Path.Combine(Util.GetDefaultPathForCreatingFiles(), ConfigFile);
            }
        }

        /// <summary>
        /// Sets the default paths for @configurationPath
        /// </summary>
        /// <param name="configurationPath"></param>
        /// <param name="targetDirectory"></param>
        public static void SetDefaultConfigurationPath(ref string configurationPath, ref string targetDirectory)
        {
            // Unlike SetDefaultPaths, a missing configuration path here resolves against the
            // current working directory. The result therefore depends on where the process was
            // started.
            if (string.IsNullOrEmpty(configurationPath))
            {
                configurationPath = Path.Combine(Directory.GetCurrentDirectory(), ConfigFile);
            }
            // The target directory falls back separately, so a caller may give either value, both
            // or neither.
            if (string.IsNullOrEmpty(targetDirectory))
            {
                targetDirectory = Util.GetDefaultPathForCreatingFiles();
            }
        }

        /// <summary>
        /// Gets the product version
        /// </summary>
        /// <returns></returns>
        public static string GetProductVersion()
        {
            // This reads the product version from the file's version resource, not from the
            // assembly version. The two can differ.
            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion;
        }
    }
}
