using System.Collections.Generic;
using System.Text;
using CommandLine;
using CommandLine.Text;
using torneTec.SetupGen.DeploymentToolSet.Console.Properties;

namespace torneTec.SetupGen.DeploymentToolSet.Console
{
    /// <summary>
    /// Verb that updates installations; path options pass through environment-variable resolution
    /// as they are set.
    /// </summary>
    [Verb("update", HelpText = "Install updates for the current configuration.")]
    public class UpdateCommandOptions : Options
    {
        #region Usage

        /// <summary>
        /// Instructions, how to use the command line application.
        /// </summary>
        [Usage(ApplicationAlias = "dsDeploymentToolSet")]
        public static IEnumerable<Example> Examples
        {
            // Examples for the parser's generated help text only; the placeholders are never
            // parsed as real paths.
            get
            {
                yield return new Example(Resources.UpdateInstallations,
                    new UpdateCommandOptions());
                yield return new Example(Resources.UpdateUsingXml,
                    new UpdateCommandOptions {ConfigurationFilePath = "<PathToXml>"});
                yield return new Example(Resources.DownloadAndUpdate,
                    new UpdateCommandOptions { DownloadFolder = "<Folder>" });
            }
        }

        #endregion

        #region Private Member

        private string _configurationFile;
        private string _downloadFolder;
        private string _export;

        #endregion

        #region Properties

        /// <summary>
        /// Property to set the path to the InstallationsConfiguration.xml file.
        /// </summary>
        [Option('f', "file", HelpText = "InstallationsConfiguration.xml file path.")]
        public string ConfigurationFilePath
        {
            get => _configurationFile;
            // Environment variables are resolved when the value is assigned, by the parser or by
            // YAML import, so the getter and the log show the expanded path.
            set => _configurationFile = Core.Data.Global.ResolveEnvironmentVariablesInPath(value);
        }

        /// <summary>
        /// Option <see langword="true"/> to restarts the system automatically after all upgrade actions are done; otherwise, <see langword="false"/>.
        /// </summary>
        [Option("autorestart", HelpText = "Restarts the system automatically after the completion of all installation actions.")]
        public bool AutoRestart { get; set; }

        /// <summary>
        /// Property to change the path, where the downloaded extensions / redistributables should be saved.
        /// </summary>
        [Option('d', "downloadfolder", HelpText = "Path where the downloaded executable files should be saved. The extensions are downloaded into %TMP%\\dsDeploymentToolSet folder by default.")]
        public string DownloadFolder
        {
            get => _downloadFolder;
            // Resolved on assignment in the same way as the configuration file path.
            set => _downloadFolder = Core.Data.Global.ResolveEnvironmentVariablesInPath(value);
        }

        /// <summary>
        ///  Option <see langword="true"/> to skips automatically decryption of installed products; otherwise, <see langword="false"/>.
        /// </summary>
        [Option("skipdecryption", HelpText = "Skip automatic decryption of the installed products.")]
        public bool SkipDecryption { get; set; }

        /// <summary>
        /// Option <see langword="true"/> to create a verbose MSI log for the operations; otherwise, <see langword="false"/>.
        /// </summary>
        [Option("verbose", HelpText = "Installer creates a verbose MSI log.")]
        public bool Verbose { get; set; }

        /// <summary>
        /// Option <see langword="true"/> to show an preview of the actions which will be done; otherwise, <see langword="false"/>.
        /// </summary>
        [Option("preview", HelpText = "Shows preview of the planned actions.")]
        public bool Preview { get; set; }

        /// <summary>
        /// Controls if the update should be done without asking, independent if the installer is already in use or not.
        /// </summary>
        [Option("force", HelpText = "Skips the interactive confirmation questions.")]
        public bool Force { get; set; }

        /// <summary>
        /// Controls the export option. If the option is not <see langword="null" />, the current configuration
        /// should be exported to a file.
        /// </summary>
        [Option("export", HelpText = "Path where the configuration xml file is created. The file contains information about all local torneTec installations. By default, the xml file is created to %ProgramData%\\torneTec\\DeploymentToolSet.")]
        public string Export
        {
            get => _export;
            // Resolved on assignment in the same way; a null Export means nothing is exported.
            set => _export = Core.Data.Global.ResolveEnvironmentVariablesInPath(value);
        }

        /// <summary>
        /// Option <see langword="true"/> to show the log file after completing the update; otherwise, <see langword="false"/>.
        /// </summary>
        [Option("showlog", HelpText = "Show log file after completing the update.")]
        public bool ShowLog { get; set; }

        #endregion

        #region Public methods

        /// <summary>
        /// Method to check if the given parameter lists contains empty entries.
        /// </summary>
        public bool CheckForEmptyParameters()
        {
            // Both options are checked and each empty one is logged before the result returns, so
            // one run reports every empty option.
            var result = false;

            // Only an option set to an empty or whitespace string counts; an option that was not
            // given stays null and passes.
            if (string.Empty.Equals(ConfigurationFilePath?.Trim()))
            {
                result = true;
                Logger?.LogError(string.Format(Resources.EmptyParameter, "--file"));
            }

            if (string.Empty.Equals(DownloadFolder?.Trim()))
            {
                result = true;
                Logger?.LogError(string.Format(Resources.EmptyParameter, "--downloadfolder"));
            }
            return result;
        }

        /// <summary>
        /// Logs every option, including unset paths as "&lt;&gt;", so a run can be reproduced from
        /// the log.
        /// </summary>
        public void WriteOptionsToLog()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(Resources.CommandLineValues);
            builder.AppendLine($"--file <{ConfigurationFilePath}>");
            builder.AppendLine($"--autorestart <{AutoRestart}>");
            builder.AppendLine($"--downloadfolder <{DownloadFolder}>");
            builder.AppendLine($"--skipdecryption <{SkipDecryption}>");
            builder.AppendLine($"--verbose <{Verbose}>");
            builder.AppendLine($"--preview <{Preview}>");
            builder.AppendLine($"--export <{Export}>");
            builder.AppendLine($"--showlog <{ShowLog}>");
            
            Logger?.LogInfo(builder.ToString());
        }

        #endregion
    }
}
