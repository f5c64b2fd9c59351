/*
 * Static helpers for the deployment tool: they run external processes and stream their output into
 * a logger, check free disk space and running processes, build HTML and YAML validation reports,
 * collect setup files from folder trees, decrypt the patch export, deserialize the global
 * configuration and open generated files in an editor. Both report builders split one list of
 * ValidationResult into six subsets by SoftwareKind, in the same fixed order, and append each
 * subset to one shared builder object. OpenFileInEditor asks SettingsFileHandler.GetDefaultEditor
 * for an editor by file extension and hands the answer to OpenFile. DeserializeYaml always runs
 * InitializeNullMembers, so callers get non-null collections.
 */
using torneTec.SetupGen.DeploymentToolSet.Core;
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using YamlDotNet.Serialization;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility.Settings;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using System.Threading;
using torneTec.SetupGen.DeploymentToolSet.Core.Properties;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility
{

    /// <summary>
    /// Utility methods.
    /// </summary>
    public static partial class Util
    {
        /// <summary>
        /// Executes a specified process and waits until its done.
        /// </summary>
        /// <param name="file">File (process) to execute. May be a program or a command.</param>
        /// <param name="arguments">Commmand line arguments which shall be transfered on execution.</param>
        /// <param name="logger">Logger to print messages to.</param>
        /// <param name="captionToDisplay">Message to be displayed right next to the progress bar.</param>
        /// <param name="progressValue">Initial value between 0.0 and 100.0 to be shown in the progress bar (unless <see langword="null"/> is specified).
        /// Specify <see cref="double.NaN"/> to show a indeterminate marquee animation instead.
        /// Specify <see langword="null"/> to not to show a visual progress/animation at all.</param>
        /// <param name="progressText">Message to be displayed in the progress bar itself (optional).</param>
        /// <returns>
        /// Exit code of the process.
        /// </returns>
        public static int ExecuteAndWaitForProcess(string file, string arguments, IMessageLogger logger, string captionToDisplay = null, double progressValue = double.NaN, string progressText = null)
        {
            int exitCode = 1;

            // Redirecting stdout and stderr requires UseShellExecute to be false. CreateNoWindow
            // keeps a console from appearing, so the process output reaches the user only through
            // the logger handlers below.
            var processStartInfo = new ProcessStartInfo
            {
                FileName = file,
                Arguments = arguments,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
                CreateNoWindow = true,
            };

            logger.LogDebug("Starting " + processStartInfo.FileName + " " + processStartInfo.Arguments);

            using (var process = new Process())
            {
                process.StartInfo = processStartInfo;

                using (AutoResetEvent outputWaitHandle = new AutoResetEvent(false))
                {
                    using (AutoResetEvent errorWaitHandle = new AutoResetEvent(false))
                    {
                        // A progress bar is started only when a caption is given. Without a
                        // caption, progressValue and progressText have no effect.
                        if (captionToDisplay != null)
                            logger.StartProgressBarAndTimer(caption: captionToDisplay, value: progressValue, text: progressText);
                        // Stream out <stdout>
                        process.OutputDataReceived += (sender, e) =>
                        {
                            // A null Data marks the end of the stdout stream, and only then is
                            // outputWaitHandle signalled. Every real line is logged at info level.
                            if (e.Data == null)
                                outputWaitHandle.Set();
                            else
                            {
                                logger.LogInfo(e.Data);
                            }
                        };
                        // Stream out <stderr>
                        process.ErrorDataReceived += (sender, e) =>
                        {
                            // Null Data is the end-of-stream signal for stderr, in the same way as
                            // for stdout.
                            if (e.Data == null)
                                errorWaitHandle.Set();
                            else
                            {
                                // Stderr lines are sorted by their text. A line containing "error"
                                // in any casing, such as "Fatal ERROR: x", goes to LogError, and
                                // any other line, such as "warning: deprecated", goes to
                                // LogWarning. Stderr is therefore never logged at info level.
                                if (e.Data.ToLower().Contains("error"))
                                    logger.LogError(e.Data);
                                else
                                    logger.LogWarning(e.Data);
                            }
                        };

                        // Both handlers must be attached before Start, and the asynchronous reads
                        // can begin only after Start. Reading both pipes asynchronously lets the
                        // child keep writing while this thread blocks in WaitForExit.
                        process.Start();

                        process.BeginOutputReadLine();
                        process.BeginErrorReadLine();

                        // Wait until the process has exited
                        process.WaitForExit();

                        // ExitCode is read only after WaitForExit, so it holds the real exit
                        // status. The parameterless WaitForExit also waits for the redirected
                        // asynchronous streams to finish.
                        exitCode = process.ExitCode;

                        logger.LogDebug($"Exited with exit code {exitCode}");

                        // Returning from inside the using blocks disposes both wait handles and
                        // the Process object.
                        return exitCode;
                    }
                }
            }
        }

        /// <summary>
        /// Checks whether a process with the given name is running.
        /// </summary>
        /// <param name="processName">Name of the process, with or without the .exe extension.</param>
        /// <returns>true if at least one such process is running</returns>
        public static bool CheckIfAProcessIsRunning(string processName)
        {
            // Getting processes
            Process[] runningProcesses = Process.GetProcessesByName(processName.Replace(".exe", string.Empty));
            // Checking for if process is running
            return runningProcesses.Length != 0;
        }

        /// <summary>
        /// Compares the required and available space.
        /// </summary>
        /// <param name="directory">The directory.</param>
        /// <param name="requiredDiskSpace">The required disk space.</param>
        /// <param name="logger">The logger.</param>
        /// <returns></returns>
        public static ErrorCode CompareRequiredAndAvailableSpace(string directory, long requiredDiskSpace, IMessageLogger logger)
        {
            // The enum's default value is returned when the space is sufficient. Only a shortfall
            // changes it.
            ErrorCode errorCode = default;

            // Only the root of the path is inspected, so "C:\Temp\Out" checks the free space of
            // drive "C:\".
            DriveInfo info = new DriveInfo(Path.GetPathRoot(directory));
            // Integer division by 1,048,576 turns bytes into whole megabytes. For example,
            // 5,368,709,120 free bytes give 5120 here and 5 at the next line. requiredDiskSpace is
            // compared in the same unit, so callers must pass megabytes.
            long availableSpace = info.AvailableFreeSpace / (1024 * 1024);
            long availableSpaceinGb = availableSpace / 1024;

            // The value is truncated only for the log message: 1536 MB is reported as 1 GB. The
            // comparison below still uses the exact megabyte values.
            long requiredSpaceinGb = requiredDiskSpace / 1024;

            // Equal values count as enough space.
            if (availableSpace < requiredDiskSpace)
            {
                // The shortfall message gets megabyte values, while the success message below gets
                // gigabyte values.
                logger.LogError(string.Format(Resources.AvailableSpaceInsufficient, availableSpace, requiredDiskSpace));
                errorCode = ErrorCode.VolumeNotLargeEnough;
            }
            else
                logger.LogInfo(string.Format(Resources.SpaceRequired, requiredSpaceinGb, availableSpaceinGb));
            return errorCode;
        }

        /// <summary>
        /// Converts the validation results to an html report.
        /// </summary>
        /// <param name="validationResults">Validation Results</param>
        /// <param name="isDifferent">Whether differences were detected.</param>
        /// <returns>the html report</returns>
        public static string ConvertToHtmlString(List<ValidationResult> validationResults, bool isDifferent)
        {

            var sb = new StringBuilder();

            // The report is built from resource templates: a start fragment, a header, a metadata
            // block, one table per kind and an end fragment, appended in that order.
            sb.AppendLine(Resources.ValidationReportStart);

            // The header text depends only on the isDifferent flag passed in, not on the contents
            // of the results.
            sb.AppendLine(string.Format(Resources.ValidationReportHeader, isDifferent ? Resources.DifferencesDetected : Resources.NoDifferenceDetected));
            // The metadata uses the local time formatted with Global.DateTime, plus the host name
            // and the OS version, so two runs on the same data produce different HTML.
            sb.AppendLine(string.Format(Resources.ValidationReportMetaData,
                Global.AppName,
                Global.GetProductVersion(),
                DateTime.Now.ToString(Global.DateTime),
                Dns.GetHostName(),
                Environment.OSVersion
                )
            );

            // The tables appear in this fixed order: Software, Patch, ServicePack, Product,
            // InstallationManager, MatlabIntegration. Each call receives only one kind's subset,
            // so a result of any other kind is left out of the report.
            ConvertToHtmlTable(validationResults.FindAll(r => r.SoftwareKind == SoftwareKind.Software), sb);
            ConvertToHtmlTable(validationResults.FindAll(r => r.SoftwareKind == SoftwareKind.Patch), sb);
            ConvertToHtmlTable(validationResults.FindAll(r => r.SoftwareKind == SoftwareKind.ServicePack), sb);
            ConvertToHtmlTable(validationResults.FindAll(r => r.SoftwareKind == SoftwareKind.Product), sb);
            ConvertToHtmlTable(validationResults.FindAll(r => r.SoftwareKind == SoftwareKind.InstallationManager), sb);
            ConvertToHtmlTable(validationResults.FindAll(r => r.SoftwareKind == SoftwareKind.MatlabIntegration), sb);

            sb.AppendLine(Resources.ValidationReportEnd);
            return sb.ToString();
        }

        /// <summary>
        /// Builds the header row for one kind's table. Product labels its second column IsActive
        /// instead of IsInstalled. MatlabIntegration has four columns, dividing the remaining 60%
        /// into three 20% columns to make room for IsPreferred. Any other kind gets an empty
        /// string, which means no header row.
        /// </summary>
        private static string GetHtmlTableHeader(SoftwareKind softwareKind)
        {
            switch (softwareKind)
            {
                case SoftwareKind.Software:
                    return "<tr><th width=\"40%\">Software</th><th width=\"30%\">IsInstalled</th><th width=\"30%\">IsExpected</th></tr>";
                case SoftwareKind.Patch:
                    return "<tr><th width=\"40%\">Patch</th><th width=\"30%\">IsInstalled</th><th width=\"30%\">IsExpected</th></tr>";
                case SoftwareKind.ServicePack:
                    return "<tr><th width=\"40%\">Service/Language Pack</th><th width=\"30%\">IsInstalled</th><th width=\"30%\">IsExpected</th></tr>";
                case SoftwareKind.Product:
                    return "<tr><th width=\"40%\">Product</th><th width=\"30%\">IsActive</th><th width=\"30%\">IsExpected</th></tr>";
                case SoftwareKind.MatlabIntegration:
                    return "<tr><th width=\"40%\">Matlab Integration</th><th width=\"20%\">IsIntegrated</th><th width=\"20%\">IsExpected</th><th width=\"20%\">IsPreferred (in the existing configuration)</th></tr>";
                case SoftwareKind.InstallationManager:
                    return "<tr><th width=\"40%\">Installation Manager</th><th width=\"30%\">IsInstalled</th><th width=\"30%\">IsExpected</th></tr>";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Adds the validation results to the yaml object.
        /// </summary>
        /// <param name="validationResults">Validation Results</param>
        /// <param name="yamlBuilderObject">The yaml object to fill.</param>
        private static void ConvertToYamlObject(List<ValidationResult> validationResults, ValidationResultYamlHandler yamlBuilderObject)
        {
            // An empty subset returns before any key is added, so a kind with no results does not
            // appear in the YAML at all.
            if (!validationResults.Any())
                return;

            foreach (var validationResult in validationResults)
            {
                // The fresh list is either discarded in favour of the list already stored under
                // this kind's name, or registered under that name. Callers pass a single-kind
                // subset, so the first result creates the key, such as "ServicePack", and the
                // later results reuse it.
                List<ValidationReportProperties> validationReportPropertiesList = new List<ValidationReportProperties>();

                if (yamlBuilderObject.Software.ContainsKey(validationResult.SoftwareKind.ToString()))
                    validationReportPropertiesList = yamlBuilderObject.Software[validationResult.SoftwareKind.ToString()];
                else
                    yamlBuilderObject.Software.Add(validationResult.SoftwareKind.ToString(), validationReportPropertiesList);

                // A MatlabIntegration result with IsPreferred set is written with IsExpected
                // forced to Unknown and with IsPreferred carried over, whatever its own IsExpected
                // value is. The continue skips the general rules below. Without IsPreferred, the
                // result falls through to those rules.
                if (validationResult.SoftwareKind == SoftwareKind.MatlabIntegration)
                {
                    if(validationResult.IsPreferred.HasValue)
                    {
                        ValidationReportProperties validationReportProperties = new ValidationReportProperties
                        {
                            Name = validationResult.Software,
                            IsInstalled = validationResult.IsInstalled.ToString().ToLower(),
                            IsExpected = ConstantValues.Unknown,
                            IsPreferred = validationResult.IsPreferred
                        };
                        validationReportPropertiesList.Add(validationReportProperties);
                        continue;
                    }
                }
                // A missing IsExpected becomes the Unknown marker. Otherwise the value is written
                // as lowercased text, so True becomes "true". IsInstalled is always lowercased the
                // same way.
                if (!validationResult.IsExpected.HasValue)
                {
                    ValidationReportProperties validationReportProperties = new ValidationReportProperties
                    {
                        Name = validationResult.Software,
                        IsInstalled = validationResult.IsInstalled.ToString().ToLower(),
                        IsExpected = ConstantValues.Unknown
                    };
                    validationReportPropertiesList.Add(validationReportProperties);
                }
                else
                {
                    ValidationReportProperties validationReportProperties = new ValidationReportProperties
                    {
                        Name = validationResult.Software,
                        IsInstalled = validationResult.IsInstalled.ToString().ToLower(),
                        IsExpected = validationResult.IsExpected.ToString().ToLower()
                    };
                    validationReportPropertiesList.Add(validationReportProperties);
                }
            }
        }

        /// <summary>
        /// Converts the validation results to a yaml string.
        /// </summary>
        /// <param name="validationResults">Validation Results</param>
        /// <param name="isDifferent">Whether differences were detected.</param>
        /// <returns>the yaml report</returns>
        public static string ConvertToYamlString(List<ValidationResult> validationResults, bool isDifferent)
        {
            ValidationResultYamlHandler validationResultYamlHandlerObject = new ValidationResultYamlHandler();
            // The YAML report carries the same flag and metadata fields as the HTML report, so
            // both formats describe one run alike.
            validationResultYamlHandlerObject.DifferencesDetected = isDifferent;
            validationResultYamlHandlerObject.MetaData = new()
            {
                CreatedBy = Global.AppName,
                Version = Global.GetProductVersion(),
                Time = DateTime.Now.ToString(Global.DateTime),
                HostName = Dns.GetHostName(),
                WindowsVersion = Environment.OSVersion.ToString()
            };

            // The calls use the same kind order as the HTML report. Because the map is keyed by
            // kind name, this order decides which kind's key is added first.
            ConvertToYamlObject(validationResults.FindAll(r => r.SoftwareKind == SoftwareKind.Software), validationResultYamlHandlerObject);
            ConvertToYamlObject(validationResults.FindAll(r => r.SoftwareKind == SoftwareKind.Patch), validationResultYamlHandlerObject);
            ConvertToYamlObject(validationResults.FindAll(r => r.SoftwareKind == SoftwareKind.ServicePack), validationResultYamlHandlerObject);
            ConvertToYamlObject(validationResults.FindAll(r => r.SoftwareKind == SoftwareKind.Product), validationResultYamlHandlerObject);
            ConvertToYamlObject(validationResults.FindAll(r => r.SoftwareKind == SoftwareKind.InstallationManager), validationResultYamlHandlerObject);
            ConvertToYamlObject(validationResults.FindAll(r => r.SoftwareKind == SoftwareKind.MatlabIntegration), validationResultYamlHandlerObject);

            var serializerBuilder = new SerializerBuilder();
            // WithIndentedSequences indents list items under their parent key instead of aligning
            // them with it.
            var serializer = serializerBuilder.WithIndentedSequences().Build();
            var yamlFormattedString = serializer.Serialize(validationResultYamlHandlerObject);

            // Serialize already returns a string, so this call returns the text unchanged.
            return yamlFormattedString.ToString();
        }

        /// <summary>
        /// Validates the downloaded file.
        /// </summary>
        /// <param name="downloadedFile">The downloaded file.</param>
        /// <param name="expectedVersion">The expectedVersion.</param>
        /// <returns>is the downloaded file valid</returns>
        public static bool ValidateDownloadedFile(string downloadedFile, string expectedVersion)
        {
            // The checks go from cheapest to costliest, and the first failure returns false: blank
            // path, wrong extension, missing file, then the version comparison.
            if (string.IsNullOrWhiteSpace(downloadedFile))
                return false;
            // This is an exact, case-sensitive string comparison, so the extension must match the
            // casing of ConstantValues.Exe.
            if (Path.GetExtension(downloadedFile) != ConstantValues.Exe)
                return false;
            if (!File.Exists(downloadedFile))
                return false;

            var versionInfo = FileVersionInfo.GetVersionInfo(downloadedFile);
            if (versionInfo.ProductVersion != expectedVersion)
                return false;

            return true;
        }

        /// <summary>
        /// checks if the folder is a system directory
        /// </summary>
        /// <param name="directory">The folder.</param>
        /// <returns>returns true in case of system directory</returns>
        public static bool CheckFolderIsSystemDirectory(string directory)
        {
            // These are plain, case-sensitive prefix checks against four special folders. For
            // example, "C:\Program Files (x86)\Tool" matches both the ProgramFiles and the
            // ProgramFilesX86 prefixes.
            return directory.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.System)) ||
                directory.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.Windows)) ||
                directory.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles)) ||
                directory.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86));
        }

        /// <summary>
        /// Gets default path for files
        /// </summary>
        /// <returns> return default path.</returns>
        public static string GetDefaultPathForCreatingFiles()
        {
            // The current working directory is preferred, unless it lies under one of the system
            // folders above.
            var directory = Directory.GetCurrentDirectory();
            if (CheckFolderIsSystemDirectory(directory))
                directory = Global.AppFolder;

            // A file with a random name is created and deleted to prove the directory is writable.
            // Any exception during the probe, such as missing permission, switches to
            // Global.AppFolder.
            string file = Path.Combine(directory, Path.GetRandomFileName());
            try
            {
                using (new System.IO.StreamWriter(file) { })
                {
                    // nothing to do
                }

                File.Delete(file);
            }
            catch
            {
                directory = Global.AppFolder;
            }

            return directory;
        }

        /// <summary>
        /// Gets the files from the specified folder
        /// </summary>
        /// <param name="folder">The folder.</param>
        /// <param name="files">List of files</param>
        /// <param name="logger">The logger.</param>
        public static void GetFiles(string folder, IList<string> files, IMessageLogger logger)
        {
            // Matching full paths are appended to the caller's list, and the list fills as the
            // recursion proceeds. Each level has its own try block, so a denied folder logs a
            // warning and only that folder's subtree is skipped. Exceptions of any other type
            // propagate to the caller.
            try
            {
                var dir = new DirectoryInfo(folder);
                // Drive roots report the Hidden and System attributes, so without this exemption
                // no search could start at a drive root.
                if (dir.FullName != dir.Root.FullName)
                {
                    // If is a hidden system folder, don't get files recursively from this folder
                    if (dir.Attributes.HasFlag(FileAttributes.Hidden | FileAttributes.System))
                        return;
                }

                // The pattern is anchored and case-insensitive, so only a whole file name equal to
                // one of the two constant patterns matches. The constants are inserted into the
                // regex as patterns, not as literal text.
                dir.GetFiles("*.*")
                   .Where(file => Regex.IsMatch(file.Name, $@"^({Constants.DVD_FILENAME}|{Constants.INSTALLATION_MANAGER_FILEPATTERN})$", RegexOptions.IgnoreCase))
                   .Select(f => f.FullName)
                   .ToList()
                   .ForEach(files.Add);

                // The search is depth-first: a folder's own matching files are added before those
                // of its subfolders.
                dir.GetDirectories()
                   .Select(d => d.FullName)
                   .ToList()
                   .ForEach(s => GetFiles(s, files, logger));
            }
            catch (UnauthorizedAccessException ex)
            {
                logger.LogWarning(ex.Message);
            }
        }

        /// <summary>
        /// Decrypts the encrypted csv export file for DS patches.
        /// </summary>
        /// <param name="exportPatchesFile">The file location of the export patches file.</param>
        /// <param name="logger">The logger.</param>
        /// <returns>an array of patches</returns>
        /// <exception cref="System.IO.FileNotFoundException"></exception>
        /// <exception cref="System.IO.FileLoadException"></exception>
        public static string[] DecryptGlobalPatchesCsv(string exportPatchesFile, IMessageLogger logger)
        {
            // A missing file is both logged and thrown, with the path as the exception message.
            if (!File.Exists(exportPatchesFile))
            {
                logger.LogError(string.Format(Resources.FileDoesNotExist, exportPatchesFile));
                throw new FileNotFoundException(exportPatchesFile);
            }

            string output = CryptoEngine.Decrypt(exportPatchesFile, logger);
            // A null, empty or whitespace-only decryption result is treated as an invalid export.
            // It is logged and then raised as FileLoadException.
            if (string.IsNullOrWhiteSpace(output))
            {
                logger.LogError(string.Format(string.Format(Resources.ExportPatchesInvalid, exportPatchesFile), exportPatchesFile));
                throw new FileLoadException(exportPatchesFile);
            }

            // RemoveEmptyEntries drops blank lines, such as the empty entry after a trailing line
            // feed, so each array element is one non-empty line.
            return output.Split(new string[] { Constants.LF }, StringSplitOptions.RemoveEmptyEntries);
        }

        public static GlobalConfiguration DeserializeYaml(string yamlString)
        {
            // The deserializer is built without IgnoreUnmatchedProperties, unlike the one for the
            // settings file. A YAML key with no matching property therefore makes deserialization
            // throw.
            var yamlObject = new DeserializerBuilder().Build().Deserialize<GlobalConfiguration>(yamlString);
            InitializeNullMembers(yamlObject);
            return yamlObject;
        }

        /// <summary>
        /// The ??= operator fills in only the collections the YAML left out and keeps the ones that
        /// were loaded, so callers can iterate all six without null checks.
        /// </summary>
        public static void InitializeNullMembers(GlobalConfiguration globalConfig)
        {
            globalConfig.ListOfMainSetups ??= new();
            globalConfig.ListOfPatches ??= new();
            globalConfig.InstallationsConfiguration ??= new();
            globalConfig.ListOfLicenseServers ??= new List<string>();
            globalConfig.GlobalListOfEulas ??= new();
            globalConfig.InstallActions ??= new();
        }

        /// <summary>
        /// Open file in the editor specified in settings.
        /// </summary>
        /// <param name="outputFile">name of the file</param>
        /// <param name="defaultEditor">The default editor</param>
        /// <param name="logger">The logger</param>
        public static Task OpenFile(string outputFile, string defaultEditor, IMessageLogger logger)
        {
            try
            {
                ProcessStartInfo processStartInfo;
                // The SystemDefault marker passes the file itself to the shell, which opens it
                // with the application registered for its type.
                if(defaultEditor == Global.SystemDefault)
                {
                    processStartInfo = new ProcessStartInfo
                    {
                        FileName = outputFile,
                        UseShellExecute = true
                    };
                }
                else if(Path.IsPathRooted(defaultEditor))
                {
                    // A rooted editor path is started directly. The output file is quoted so that
                    // a path with spaces stays one argument.
                    processStartInfo = new ProcessStartInfo
                    {
                        FileName = defaultEditor,
                        UseShellExecute = true,
                        Arguments = "\"" + outputFile + "\""
                    };
                }    
                else
                {
                    // A bare editor name, such as a command on PATH, is resolved through "cmd /c"
                    // with a hidden window. The file path is again quoted.
                    processStartInfo = new ProcessStartInfo
                    {
                        FileName = "cmd.exe",
                        UseShellExecute = true,
                        Arguments = $"/c {defaultEditor} \"{outputFile}\"",
                        WindowStyle = ProcessWindowStyle.Hidden
                    };
                }
                // The editor is launched but not awaited, so this method returns as soon as the
                // process has started.
                Process.Start(processStartInfo);
            }
            catch (Exception ex)
            {
                // A launch failure is logged together with the file and editor and is not
                // rethrown.
                logger.LogError(ex, string.Format(Resources.FailOpenGeneratedFile, outputFile, defaultEditor));
            }
            // The work is synchronous, so an already-completed task is returned.
            return Task.CompletedTask;
        }

        /// <summary>
        /// Open file in the editor specified in settings.
        /// </summary>
        /// <param name="outputFile">name of the file</param>
        /// <param name="logger">The logger</param>
        public static async void OpenFileInEditor(string outputFile, IMessageLogger logger)
        {
            // The method is async void, so callers cannot await it or see its exceptions. A blank
            // path or a missing file is silently ignored.
            if (string.IsNullOrWhiteSpace(outputFile) || !File.Exists(outputFile))
                return;

            // The extension is lowercased with its dot, so "Report.HTML" gives ".html".
            // GetDefaultEditor strips the dot and returns true only for an entry with a non-blank
            // editor and OpenFileAutomatically set. Its first call may also write the default
            // editor entries to the settings file.
            if(SettingsFileHandler.GetDefaultEditor(Path.GetExtension(outputFile).ToLower(), out string defaultEditor))
            {
                await OpenFile(outputFile, defaultEditor, logger);
            }
        }

        /// <summary>
        /// Gets the pack patch name after removing the relative path.
        /// </summary>
        /// <param name="fullName">The full name.</param>
        /// <returns>returns updates pack patch</returns>
        public static string GetPackPatchNameFromRelativeName(string fullName)
        {
            var path = fullName;
            // Only backslashes split the name: "sub\dir\patch.zip" gives "patch.zip", while
            // "a/b.zip" is returned unchanged.
            if (fullName.Contains(@"\"))
                path = fullName.Split('\\').Last();

            return path;
        }
    }
}
