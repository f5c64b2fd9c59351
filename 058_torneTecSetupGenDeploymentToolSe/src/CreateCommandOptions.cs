using CommandLine;
using CommandLine.Text;
using torneTec.SetupGen.DeploymentToolSet.Console.Properties;
using System.Collections.Generic;
using System;

namespace torneTec.SetupGen.DeploymentToolSet.Console
{
    /// <summary>
    /// Functions related to create action.
    /// </summary>
    /// <remarks>
    /// Inherits from <see cref="Options"/> Base.
    /// </remarks>
    [Verb("create", false, HelpText = "Create global configuration file.")]
    public class CreateCommandOptions : Options
    {
        private string _configurationFile;
        /// <summary>
        /// Both source lists are kept resolved as whole lists through the list overload of the path
        /// resolver.
        /// </summary>
        private IList<string> _installationSources;
        private IList<string> _patchSource;

        /// <summary>
        /// Gets or sets the configuration file path for the global configuration.
        /// </summary>
        [Option('f', "file", HelpText = "Global configuration file. The file synoRel.yaml in the execution location is used by default.")]
        public string ConfigurationFile
        {
            set
            {
                _configurationFile = DeploymentToolSet.Core.Data.Global.ResolveEnvironmentVariablesInPath(value);
            }
            get { return _configurationFile; }
        }

        /// <summary>
        /// Gets or sets the list of installation source folders.
        /// </summary>
        [Option('i', "installationsource", HelpText = "Installation source folders.")]
        public IList<string> InstallationSources
        {
            set
            {
                // The list overload replaces the stored list with its result, so later edits to
                // the list passed in are not reflected here.
                _installationSources = DeploymentToolSet.Core.Data.Global.ResolveEnvironmentVariablesInPath(value);
            }
            get { return _installationSources; }
        }

        /// <summary>
        /// Gets or sets the list of folders where patches are stored.
        /// </summary>
        [Option('p', "patchsource", HelpText = "Folders where patches are stored.")]
        public IList<string> PatchSource
        {
            set
            {
                _patchSource = DeploymentToolSet.Core.Data.Global.ResolveEnvironmentVariablesInPath(value);
            }
            get { return _patchSource; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the main setups will be installed in alphabetical order.
        /// </summary>
        [Option("orderbyid", HelpText = "If true, the installation of the main setups will follow alphabetical order. By default the setups are ordered by the time the setup was actually installed on the system.")]
        public bool OrderById { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to write all found main setups and patches into the global configuration file.
        /// </summary>
        [Option('a', "all", HelpText = "Write all found main setups and patches into the global configuration file, even if a dvd is not installed.")]
        public bool All { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to create a clean setup.
        /// </summary>
        [Option('n', "new", HelpText = "Ignore all installed products and only use the sources from the installation source and patch source parameter. IsInstalled parameter should be set to true in the configuration file before proceeding to install.")]
        public bool New { get; set; }

        /// <summary>
        /// Gets the usage examples for the command.
        /// </summary>
        [Usage(ApplicationAlias = "obvoRa")]
        public static IEnumerable<Example> Examples
        {
            get
            {
                yield return new Example(Resources.CreateDefault,
                    new CreateCommandOptions());
                // The list example shows that repeated folders are given as a collection, not as
                // one joined string.
                yield return new Example(Resources.CreatePatches,
                    new CreateCommandOptions { PatchSource = new List<string> { "<FolderWithPatchFiles>" } });
                yield return new Example(Resources.CreateFromSetup,
                    new CreateCommandOptions { New = true, InstallationSources = new List<string> { "<PathToSetup>" } });
                yield return new Example(Resources.CreateAll,
                    new CreateCommandOptions { All = true, InstallationSources = new List<string> { "<PathToSetup>" } });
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
            // A missing --file (null) is allowed, since a default file is used then; only a given
            // but blank value is rejected.
            if (string.Empty.Equals(ConfigurationFile?.Trim()))
            {
                hasEmptyParameter = true;
                Logger?.LogError(string.Format(Resources.EmptyParameter, "--file"));
            }

            // The null-conditional count makes a missing list skip the check, because a null count
            // never compares greater than zero.
            if (InstallationSources?.Count > 0)
            {
                // Only the first entry is inspected; a blank entry further down the list is not
                // reported here.
                if (string.Empty.Equals(InstallationSources[0]?.Trim()))
                {
                    hasEmptyParameter = true;
                    Logger?.LogError(string.Format(Resources.EmptyParameter, "--installationsource"));
                }
            }

            // Each check runs even after an earlier one failed, so all blank parameters are logged
            // in one pass.
            if (string.Empty.Equals(LogFolder?.Trim()))
            {
                hasEmptyParameter = true;
                Logger?.LogError(string.Format(Resources.EmptyParameter, "--logfolder"));
            }

            if (PatchSource?.Count > 0)
            {
                if (string.Empty.Equals(PatchSource[0]?.Trim()))
                {
                    hasEmptyParameter = true;
                    Logger?.LogError(string.Format(Resources.EmptyParameter, "--patchsource"));
                }
            }

            // The hidden config import and export options follow the same rule: null is fine, but
            // a blank value is an error.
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
            // True when at least one parameter was blank.
            return hasEmptyParameter;
        }

        /// <summary>
        /// Writes options to log.
        /// </summary>
        public void WriteOptionsToLog()
        {
            System.Text.StringBuilder message = new();
            message.AppendLine(Resources.CommandLineValues);
            message.AppendLine($"--file <{ConfigurationFile}>");
            // A missing list is logged as empty brackets rather than throwing inside string.Join.
            message.AppendLine($"--installationsource <{string.Join(",", InstallationSources ?? new List<string>())}>");
            message.AppendLine($"--patchsource <{string.Join(",", PatchSource ?? new List<string>())}>");
            message.AppendLine($"--all <{All}>");
            message.AppendLine($"--new <{New}>");
            message.AppendLine($"--orderbyid <{OrderById}>");
            message.AppendLine($"--logfolder <{LogFolder}>");
            Logger?.LogInfo(message.ToString());
        }
    }
}
