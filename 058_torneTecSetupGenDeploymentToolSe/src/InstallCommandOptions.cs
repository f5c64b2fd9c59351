using CommandLine;
using CommandLine.Text;
using torneTec.SetupGen.DeploymentToolSet.Console.Properties;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using System.Collections.Generic;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;
using System;

namespace torneTec.SetupGen.DeploymentToolSet.Console
{
    /// <summary>
    /// Functions related to Install action.
    /// </summary>
    /// <remarks>
    /// Inherits from <see cref="Options"/> Base.
    /// </remarks>
    [Verb("install", false, HelpText = "Install global configuration file.")]
    public class InstallCommandOptions : Options
    {
        /// <summary>
        /// Path-valued options store the already-resolved value, as in the other verbs.
        /// </summary>
        private string _configurationFile;
        private string _targetPath;
        private string _copyToPath;

        /// <summary>
        /// Gets or sets the global configuration file.
        /// </summary>
        [Option('f', "file", HelpText = "Global configuration file. The file synoRel.yaml in current execution location is used by default.")]
        public string ConfigurationFile
        {
            set
            {
                _configurationFile = DeploymentToolSet.Core.Data.Global.ResolveEnvironmentVariablesInPath(value);
            }
            get { return _configurationFile; }
        }

        /// <summary>
        /// Gets or sets the folder to install the software.
        /// </summary>
        [Option('t', "targetpath", HelpText = "Path to install the software. The target directory from the global configuration file is used by default.")]
        public string TargetPath
        {
            set
            {
                // A null target path is left for the configuration file to supply; the setter only
                // resolves what was given.
                _targetPath = DeploymentToolSet.Core.Data.Global.ResolveEnvironmentVariablesInPath(value);
            }
            get { return _targetPath; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the system will be restarted automatically after all installation actions are completed.
        /// </summary>
        [Option("autorestart", HelpText = "Restarts the system automatically after the completion of all installation actions.")]
        public bool AutoRestart { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to skip decryption script execution during the process.
        /// </summary>
        [Option("skipdecryption", HelpText = "Skip automatic decryption of the installed products.")]
        public bool SkipDecryption { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the installer should create a verbose MSI log.
        /// </summary>
        [Option("verbose", HelpText = "Installer creates a verbose MSI log.")]
        public bool Verbose { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to validate the configuration of the system against the desired configuration.
        /// </summary>
        [Option("validate", HelpText = "Compare the configuration after all installation actions with the desired configuration. Report.txt file is generated in the execution location by default.")]
        public bool Validate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to show installer progress bar when an action is executed.
        /// </summary>
        [Option("showprogress", HelpText = "Show progress from the installer when an installation action is executed.")]
        public bool ShowProgress { get; set; }

        /// <summary>
        /// Gets or sets the path where the local copy of installers will be stored.
        /// </summary>
        [Option("copy", HelpText = "Target location where the local copy of the installers will be stored.")]
        public string CopyToPath
        {
            set
            {
                // Setting --copy turns on a local copy before installing; a blank value is
                // rejected later in CheckForEmptyParameters.
                _copyToPath = DeploymentToolSet.Core.Data.Global.ResolveEnvironmentVariablesInPath(value);
            }
            get { return _copyToPath; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to accept the operating system version during installation.
        /// </summary>
        [Option("acceptos", HelpText = "Setups will be invoked using --acceptos parameter.")]
        public bool AcceptOs { get; set; }

        /// <summary>
        /// Gets or sets the value for removing unwanted torneTec releases and products from the system.
        /// </summary>
        [Option("clean", HelpText = "Clean unwanted torneTec releases and products from the system. Possible values: none, selected, unselected, all. Default value is 'none'.")]
        public Clean Clean { get; set; }

        /// <summary>
        /// Preview action that will be executed.
        /// </summary>
        /// <value>
        /// <see langword="true"/> if to be preview without executing them on the computer; <see langword="false"/> otherwise.
        /// </value>
        [Option("preview", HelpText = "Shows preview of the planned actions.")]
        public bool Preview { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to invoke setup using --installredist parameter.
        /// </summary>
        [Option("installredist", HelpText = "Setups will be invoked using --installredist parameter.")]
        public bool InstallRedist { get; set; }

        /// <summary>
        /// Gets the examples for the application usage.
        /// </summary>
        [Usage(ApplicationAlias = "obvoRa")]
        public static IEnumerable<Example> Examples
        {
            get
            {
                yield return new Example(Resources.InstallConfig,
                    new InstallCommandOptions { ConfigurationFile = "<FilePath>" });
                // This example sets no file, showing that the default configuration file is picked
                // up.
                yield return new Example(Resources.InstallAndRestart,
                    new InstallCommandOptions { AutoRestart = true });
                yield return new Example(Resources.CopyAndInstall,
                    new InstallCommandOptions { ConfigurationFile = "<FilePath>", CopyToPath = "<LocalDirectory>" });
                // The clean mode is an enum, so only its named values parse from the command line.
                yield return new Example(Resources.RemoveAndInstall,
                    new InstallCommandOptions { ConfigurationFile = "<FilePath>", Clean = Clean.all });
                yield return new Example(Resources.InstallPreview,
                    new InstallCommandOptions { ConfigurationFile = "<FilePath>", Preview = true });
            }
        }

        /// <summary>
        /// Checks for whether the required parameters are empty.
        /// </summary>
        /// <returns>
        /// <see langword="true"/> if the required parameters are empty, <see langword="false"/> otherwise.
        /// </returns>
        public bool CheckForEmptyParameters()
        {
            bool hasEmptyParameter = false;
            // Null means "use the default"; only whitespace or empty text is reported.
            if (string.Empty.Equals(ConfigurationFile?.Trim()))
            {
                hasEmptyParameter = true;
                Logger?.LogError(string.Format(Resources.EmptyParameter, "--file"));
            }

            if (string.Empty.Equals(LogFolder?.Trim()))
            {
                hasEmptyParameter = true;
                Logger?.LogError(string.Format(Resources.EmptyParameter, "--logfolder"));
            }

            // Unlike the copy verb, the target path is optional here, but a blank value is still
            // refused.
            if (string.Empty.Equals(TargetPath?.Trim()))
            {
                hasEmptyParameter = true;
                Logger?.LogError(string.Format(Resources.EmptyParameter, "--targetpath"));
            }

            if (string.Empty.Equals(ExportAppConfigToFile?.Trim()))
            {
                hasEmptyParameter = true;
                Logger?.LogError(string.Format(Resources.EmptyParameter, "--exportconfig"));
            }
            if (string.Empty.Equals(ImportAppConfigFromFile?.Trim()))
            {
                hasEmptyParameter = true;
                Logger?.LogError(string.Format(Resources.EmptyParameter, "--localconfig"));
            }
            // Blank checks cover only string options; the boolean and enum options cannot be
            // blank.
            if (string.Empty.Equals(CopyToPath?.Trim()))
            {
                hasEmptyParameter = true;
                Logger?.LogError(string.Format(Resources.EmptyParameter, "--copy"));
            }
            // True when any checked parameter was blank; every failing parameter has already been
            // logged.
            return hasEmptyParameter;
        }

        /// <summary>
        /// Write current values of command line options that are set.
        /// </summary>
        public void WriteOptionsToLog()
        {
            System.Text.StringBuilder message = new();
            message.AppendLine(Resources.CommandLineValues);
            // The lines follow the order the options are declared, so the log reads like the
            // option list.
            message.AppendLine($"--file <{ConfigurationFile}>");
            message.AppendLine($"--targetpath <{TargetPath}>");
            message.AppendLine($"--autorestart <{AutoRestart}>");
            message.AppendLine($"--skipdecryption <{SkipDecryption}>");
            message.AppendLine($"--verbose <{Verbose}>");
            message.AppendLine($"--validate <{Validate}>");
            message.AppendLine($"--showprogress <{ShowProgress}>");
            message.AppendLine($"--copy <{CopyToPath}>");
            message.AppendLine($"--acceptos <{AcceptOs}>");
            message.AppendLine($"--clean <{Clean}>");
            message.AppendLine($"--preview <{Preview}>");
            message.AppendLine($"--installredist <{InstallRedist}>");
            Logger?.LogInfo(message.ToString());
        }
    }
}
