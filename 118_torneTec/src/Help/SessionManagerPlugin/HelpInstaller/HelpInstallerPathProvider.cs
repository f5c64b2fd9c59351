/*
 * Locates HelpInstaller.exe relative to the plugin's own assembly. When the assembly location, the
 * ancestor folder or the executable cannot be found, it logs at Info level and returns an empty
 * string.
 */
using System.IO;
using System.Reflection;
using torneTec.Help.SessionManagerPlugin.Logging;

namespace torneTec.Help.SessionManagerPlugin.HelpInstaller
{
    internal class HelpInstallerPathProvider
    {
        private readonly ILogger logger;

        public HelpInstallerPathProvider(ILogger logger)
        {
            this.logger = logger;
        }

        internal string GetPath()
        {
            var executingAssemblyLocation = Assembly.GetExecutingAssembly().Location;
            if (string.IsNullOrEmpty(executingAssemblyLocation))
            {
                logger.Log("Unable to get path to executing assembly.", MessageType.Info);
                return string.Empty;
            }

            // The first Parent of a DirectoryInfo built on the DLL's file path is the folder
            // holding the DLL. For example, C:\P\torneTec\a\b\c\bin\Plugin.dll climbs to
            // C:\P\torneTec, which gives C:\P\torneTec\HelpDeskAccess\bin\HelpInstaller.exe.
            var executingAssemblyDirectoryInfo = new DirectoryInfo(executingAssemblyLocation);
            // Goes up five levels from the DLL, so the plugin must sit exactly that deep below the
            // torneTec folder.
            var tornetecFolderPath = executingAssemblyDirectoryInfo.Parent?.Parent?.Parent?.Parent?.Parent?.FullName;
            if (string.IsNullOrEmpty(tornetecFolderPath))
            {
                logger.Log("Unable to get path to torneTec directory.", MessageType.Info);
                return string.Empty;
            }

            var helpInstallerFilepath = Path.GetFullPath(Path.Combine(tornetecFolderPath, "HelpDeskAccess", "bin", "HelpInstaller.exe"));
            // When the executable is absent, callers get an empty path rather than an exception.
            if (!File.Exists(helpInstallerFilepath))
            {
                logger.Log($"Unable to find HelpInstaller at: {helpInstallerFilepath}", MessageType.Info);
                return string.Empty;
            }

            return helpInstallerFilepath;
        }
    }
}
