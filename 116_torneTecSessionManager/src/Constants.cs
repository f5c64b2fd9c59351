using System;
using System.IO;
using System.Runtime.InteropServices;

namespace torneTec.SessionManager
{
    /// <summary>
    /// Folders and file names of the session manager. On Windows they are the machine-wide folders
    /// of the installation manager; elsewhere the folder under /opt that AssemblyResolve names for
    /// the binaries and a folder under the user's home for the data. The environment variable
    /// TORNETEC_IM_BIN_DIRECTORY points the binaries folder elsewhere (e.g. a build output).
    /// </summary>
    public static class Constants
    {
        private static bool IsWindows => RuntimeInformation.IsOSPlatform(OSPlatform.Windows);

        public static string InstallationManagerBinDirectory
        {
            get
            {
                string configured = Environment.GetEnvironmentVariable("TORNETEC_IM_BIN_DIRECTORY");
                if (!string.IsNullOrEmpty(configured))
                {
                    return configured;
                }
                return IsWindows
                    ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), "torneTec", "InstallationManager", "bin")
                    : "/opt/tornetec/common/installationmanager/bin/";
            }
        }

        /// <summary>
        /// Data folder of the installation manager (ProgramData on Windows, ~/.tornetec/installationmanager
        /// elsewhere); the environment variable TORNETEC_IM_DATA_DIRECTORY points it elsewhere. Named
        /// once, by the log (<see cref="Logger.DataFolder"/>), which writes Log/SessionManager.log in it.
        /// </summary>
        public static string ProgramDataTornetecInstallationManagerDataFolder => Logger.DataFolder;

        /// <summary>Configuration folder of the installation manager.</summary>
        public static string ProgramDataTornetecInstallationManagerConfigFolder =>
            Path.Combine(ProgramDataTornetecInstallationManagerDataFolder, "Config");

        /// <summary>The installation manager's main program.</summary>
        public static string ExecutablePath => Path.Combine(InstallationManagerBinDirectory, "InstallationManager.exe");

        /// <summary>The support manager assembly that writes diagnostics reports.</summary>
        public static string SupportManagerPath => Path.Combine(InstallationManagerBinDirectory, "torneTec.SupportManager.dll");

        public const string SupportManagerDiagnosticsClassName = "SupportManager";

        public const string MatlabCompatibilityOverridesFileName = "MatlabCompatibilityOverrides.xml";
    }
}
