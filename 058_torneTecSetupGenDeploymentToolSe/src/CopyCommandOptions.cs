using CommandLine;
using CommandLine.Text;
using torneTec.SetupGen.DeploymentToolSet.Console.Properties;
using System.Collections.Generic;
using System;

namespace torneTec.SetupGen.DeploymentToolSet.Console
{
    /// <summary>
    /// Functions related to copy action.
    /// </summary>
    /// <remarks>
    /// Inherits from <see cref="Options"/> Base.
    /// </remarks>
    [Verb("copy", false, HelpText = "Copy product and patch installers.")]
    public class CopyCommandOptions : Options
    {
        /// <summary>
        /// Stored already resolved: the setter expands environment variables, so the getter never
        /// returns the raw command-line text.
        /// </summary>
        private string _configurationFile;
        private string _targetPath;

        /// <summary>
        /// Datapath to yaml file.
        /// </summary>
        [Option('f', "file", HelpText = "Global configuration file path. The global configuration file in the execution location will be used by default.")]
        public string ConfigurationFile
        {
            set
            {
                // Expansion happens on every assignment, including the placeholder values used by
                // the help examples.
                _configurationFile = DeploymentToolSet.Core.Data.Global.ResolveEnvironmentVariablesInPath(value);
            }
            get { return _configurationFile; }
        }

        /// <summary>
        /// Gets or sets the target path for copying installers. This is a required parameter.
        /// </summary>
        [Option('t', "targetpath", HelpText = "Target path to copy the installers.", Required = true)]
        public string TargetPath
        {
            set
            {
                _targetPath = DeploymentToolSet.Core.Data.Global.ResolveEnvironmentVariablesInPath(value);
            }
            get { return _targetPath; }
        }

        /// <summary>
        /// Preview copy action.
        /// </summary>
        /// <value>
        /// <see langword="true"/> if to be preview without executing them on the computer; <see langword="false"/> otherwise.
        /// </value>
        [Option("preview", HelpText = "Shows preview of the planned actions.")]
        public bool Preview { get; set; }

        /// <summary>
        /// Examples to show in help menu.
        /// </summary>
        [Usage(ApplicationAlias = "obvoRa")]
        public static IEnumerable<Example> Examples
        {
            get
            {
                // These instances only feed the generated help text; assigning the placeholders
                // also runs the resolving setters.
                yield return new Example(Resources.CopyToDirectory,
                    new CopyCommandOptions { ConfigurationFile = "<PathToFile>", TargetPath = "<Path>" });
                yield return new Example(Resources.PreviewCopy,
                    new CopyCommandOptions { ConfigurationFile = "<PathToFile>", TargetPath = "<Path>", Preview = true });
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
            // Only a value that is present but blank counts as empty; a null target path passes
            // this check, since null never equals the empty string.
            if (string.Empty.Equals(TargetPath?.Trim()))
            {
                hasEmptyParameter = true;
                // The logger is optional; with no logger attached the problem is still reported
                // through the return value.
                Logger?.LogError(string.Format(Resources.EmptyParameter, "--targetpath"));
            }
            // Callers get true when something is blank, so true means "stop", not "valid".
            return hasEmptyParameter;
        }

        /// <summary>
        /// Write current values of command line options that are set.
        /// </summary>
        public void WriteOptionsToLog()
        {
            // Every option is written, including unset ones, which show as empty angle brackets.
            System.Text.StringBuilder message = new();
            message.AppendLine(Resources.CommandLineValues);
            message.AppendLine($"--file <{ConfigurationFile}>");
            message.AppendLine($"--targetpath <{TargetPath}>");
            message.AppendLine($"--preview <{Preview}>");
            Logger?.LogInfo(message.ToString());
        }
    }
}
