/*
 * Copies files and logs for the deployment tools and reports problems through the injected logger.
 * The logger also supplies the log folder, the run timestamp and the per-patch log folders used as
 * targets. Plain copies go through CopyFilesToDirectory, which works synchronously and returns a
 * completed task. Bulk copies of folders or single files go through RoboCopyFiles, which builds
 * RoboCopy arguments, and InvokeRoboCopy maps the exit code. The two log-collection methods are
 * async void; their copy steps sit inside catch-all handlers that log instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;
using torneTec.SetupGen.DeploymentToolSet.Core.Properties;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility
{
    /// <summary>
    /// Provide service related to copying.
    /// </summary>
    public class CopyServiceProvider : ICopyServiceProvider
    {
        private IMessageLogger Logger { get; set; }

        /// <summary>
        ///  Constructor
        /// </summary>
        /// <param name="logger">message logger</param>
        public CopyServiceProvider(IMessageLogger logger)
        {
            Logger = logger;
        }

        /// <summary>
        /// Copy all files from the given source directory to the given destination directory
        /// </summary>
        /// <param name="sourceDirectory">source directory</param>
        /// <param name="destinationDirectory">destination directory</param>
        /// <param name="fileToCopy">file name to copy</param>
        public Task CopyFilesToDirectory(string sourceDirectory, string destinationDirectory, string? fileToCopy = null)
        {
            // A null destination returns at once without logging or copying.
            if (destinationDirectory == null)
            {
                return Task.CompletedTask;
            }

            Logger.LogInfo(string.Format(Resources.CopyingToDir, sourceDirectory, destinationDirectory));
            if (!Directory.Exists(destinationDirectory))
            {
                Directory.CreateDirectory(destinationDirectory);
            }

            // Only top-level files are copied; subfolders are ignored. Files starting with
            // HelpInstaller and ending in .log are skipped, and both checks are case-sensitive, so
            // a .LOG file is still copied.
            foreach (string file in Directory.EnumerateFiles(sourceDirectory).Where(f => !(Path.GetFileName(f).StartsWith("HelpInstaller") && Path.GetExtension(f) == ".log")))
            {
                try
                {
                    // A null or whitespace fileToCopy copies every remaining file; otherwise only
                    // the file whose name matches ignoring case is copied. Existing targets are
                    // overwritten.
                    if (string.IsNullOrWhiteSpace(fileToCopy) || fileToCopy.Equals(Path.GetFileName(file), StringComparison.OrdinalIgnoreCase))
                    {
                        File.Copy(file, Path.Combine(destinationDirectory, Path.GetFileName(file)), true);
                    }
                }
                catch (Exception ex)
                {
                    // A per-file failure is logged as a warning and the loop continues, so one
                    // locked file does not stop the rest.
                    Logger.LogWarning(string.Format(Resources.CopyFailedForFile, file, ex.Message));
                }
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Copy the given configuration file to the log folder.
        /// </summary>
        /// <param name="configFile">configuration file with full path</param>
        public void CopyConfigurationFile(string configFile)
        {
            if (string.IsNullOrEmpty(configFile))
            {
                return;
            }

            // The config is copied into the run's LogFolder\Timestamp folder, the same target
            // CopyInstallationManagerLogs uses.
            string configFileDirectory = Path.Combine(Logger.LogFolder, Logger.Timestamp);
            try
            {
                Directory.CreateDirectory(configFileDirectory);
            }
            catch (UnauthorizedAccessException ex)
            {
                Logger.LogError(ex, Resources.ErrorCreatingDirectory);
                // Rethrown with only the directory path as message; the original exception is
                // logged but not attached as inner exception.
                throw new UnauthorizedAccessException(configFileDirectory);
            }

            Logger.LogInfo(string.Format(Resources.CopyingConfigurationFile, configFileDirectory));
            // Exceptions from File.Copy, such as a missing source, propagate to the caller; an
            // existing copy is overwritten.
            File.Copy(configFile, Path.Combine(configFileDirectory, Path.GetFileName(configFile)), true);
        }

        /// <summary>
        /// Invokes RoboCopy to copy the file(s)
        /// </summary>
        /// <param name="arguments">arguments for RoboCopy</param>
        /// <param name="source">Source path</param>
        /// <param name="target">Target path</param>
        public ErrorCode InvokeRoboCopy(string arguments, string source, string target)
        {
            // Blocks until RoboCopy exits. RoboCopy exit codes 0 to 7 report copy outcomes without
            // failures, and 8 or higher mean at least one failure. For example, 1 (files copied)
            // gives Success, while 8 gives RoboCopyFailed. source and target only feed the log
            // messages.
            int exitCode = Util.ExecuteAndWaitForProcess(Global.RoboCopy, arguments, Logger);
            Logger.LogInfo(string.Format(Resources.FinishedCopyingFiles, exitCode));
            if (exitCode < 8)
            {
                Logger.LogInfo(string.Format(Resources.CopiedInstallers, source, target));
                return ErrorCode.Success;
            }

            Logger.LogError(string.Format(Resources.CopyInstallersFailed, source, target));
            return ErrorCode.RoboCopyFailed;
        }

        /// <summary>
        /// Copies folders or files from the given source to the specific target location
        /// </summary>
        /// <param name="source">Source path</param>
        /// <param name="target">Target path</param>
        public ErrorCode RoboCopyFiles(string source, string target)
        {
            // A source directory is copied with its subfolders, and a source file is copied by
            // passing its folder plus its name as a file filter. A source that is neither returns
            // Success without copying or logging. Only the directory case creates the target
            // first, and access denied there returns RoboCopyFailed.
            if (Directory.Exists(source))
            {
                if (!Directory.Exists(target))
                {
                    try
                    {
                        Directory.CreateDirectory(target);
                    }
                    catch (UnauthorizedAccessException ex)
                    {
                        Logger.LogError(ex, Resources.ErrorCreatingDirectory);
                        return ErrorCode.RoboCopyFailed;
                    }
                }

                Logger.LogInfo(Resources.LineBreak);
                Logger.LogInfo(string.Format(Resources.StartedCopyingFiles, source, target));

                // Paths are quoted so spaces survive. /s copies non-empty subfolders, /mt copies
                // with multiple threads, /z uses restartable mode, /j uses unbuffered I/O and /tee
                // echoes output to the console too.
                string arguments = $"\"{source}\" \"{target}\" /s /mt /z /j /tee";

                return InvokeRoboCopy(arguments, source, target);
            }
            else if (File.Exists(source))
            {
                Logger.LogInfo(Resources.LineBreak);
                Logger.LogInfo(string.Format(Resources.StartedCopyingFiles, source, target));

                var file = new FileInfo(source);

                // With /s still set, files of the same name in subfolders of the source file's
                // folder also match the filter and are copied.
                string arguments = $"\"{file.Directory?.FullName}\" \"{target}\" \"{file.Name}\" /s /mt /z /j /tee";

                return InvokeRoboCopy(arguments, source, target);
            }

            return ErrorCode.Success;
        }

        /// <summary>
        /// Copy the InstallationManager log from the installation manager log folder to the log folder.
        /// </summary>
        public async void CopyInstallationManagerLogs()
        {
            Logger.LogInfo(Resources.LineBreak);
            Logger.LogInfo(Resources.CollectingInstallationManagerLog);
            try
            {
                if (!Directory.Exists(Global.InstallationManagerLogFolder))
                {
                    return;
                }

                await CopyFilesToDirectory(Global.InstallationManagerLogFolder, Path.Combine(Logger.LogFolder, Logger.Timestamp), Global.InstallationManagerLog);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, string.Format(Resources.FailedToCopyLogs, Global.InstallationManagerLogFolder));
                Logger.LogInfo(Resources.LineBreak);
                return;
            }
        }

        /// <summary>
        /// Copy the patch installer log from the programdata torneTec folder to the log folder.
        /// </summary>
        public async void CopyPatchInstallerLogs(IEnumerable<Patch>? listOfPatches)
        {
            // A null list returns silently, before the header lines are logged.
            if (listOfPatches is null)
            {
                return;
            }

            string sourceDirectory = string.Empty;
            Logger.LogInfo(Resources.LineBreak);
            Logger.LogInfo(Resources.CollectingPatchInstallerLogs);
            try
            {
                foreach (var patch in listOfPatches)
                {
                    // sourceDirectory is kept outside the loop, so the error message names the
                    // patch folder being processed when the failure occurred.
                    sourceDirectory = Path.Combine(Global.ProgramDataFolder, Global.TorneTec, patch.Guid, "torneTecInstaller");
                    string targetFolder = Logger.GetPatchInstallerLogFolder(patch.Guid);

                    // Patches without an installer log folder are skipped. The first exception
                    // ends the loop, so remaining patches are not copied.
                    if (Directory.Exists(sourceDirectory))
                    {
                        await CopyFilesToDirectory(sourceDirectory, targetFolder);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, string.Format(Resources.FailedToCopyLogs, sourceDirectory));
                Logger.LogInfo(Resources.LineBreak);
                return;
            }
        }
    }
}
