/*
 * Defines the command-line options for the validate verb, which the CommandLine library fills from
 * the Verb and Option attributes. Each path option (file, report, export) passes its input through
 * Global.ResolveEnvironmentVariablesInPath in its setter, so the getters return the resolved
 * value. CheckForEmptyParameters tells the caller whether the required configuration file is
 * missing and logs an error through the inherited Logger. WriteOptionsToLog writes all four values
 * as one block. The Examples property supplies the sample calls shown in the library's usage text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CommandLine;
using CommandLine.Text;
using torneTec.SetupGen.DeploymentToolSet.Console.Properties;
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
namespace torneTec.SetupGen.DeploymentToolSet.Console
{
    /// <summary>
    /// Command line options for <b>validate</b> verb.
    /// </summary>
    [Verb("validate", HelpText = "Validate differences between system and a global configuration file."
        )]
    public class ValidateCommandOptions : Options
    {
        /// <summary>
        /// Gets the re-created examples shown by the executable call.
        /// </summary>
        [Usage(ApplicationAlias = "dsDeploymentToolSet")]
        public static IEnumerable<Example> Examples
        {
            get
            {
                // Setting ConfigurationFile in these initializers runs the same
                // environment-variable resolution as parsed input.
                yield return new Example(Resources.ValidateAndExport,
                    new ValidateCommandOptions
                    {
                        ConfigurationFile = "<PathToFile>",
                    });

                yield return new Example(Resources.ComparisonReport,
                    new ValidateCommandOptions
                    {
                        ConfigurationFile = "<PathToFile>",
                        ReportFile = @"<FileName>",
                    });

                // FixDeviations is false by default, so this example is the one that shows the
                // --fixdeviations switch.
                yield return new Example(Resources.ValidateAndFix,
                    new ValidateCommandOptions
                    {
                        ConfigurationFile = "<PathToFile>",
                        FixDeviations = true,
                    });
            }
        }

        /// <summary>
        /// These backing fields keep the resolved paths and stay null when an option is not given.
        /// </summary>
        private string _configurationFile;

        private string _reportFile;

        private string _export;

        /// <summary>
        /// Gets or sets global configuration file path.
        /// </summary>
        [Option('f', "file", HelpText = "Global configuration file path."
            )]
        public string ConfigurationFile
        {
            get { return _configurationFile; }
            // Resolution happens once, on assignment, and the getter returns the stored result.
            // What a null value becomes depends on Global.
            set { _configurationFile = Global.ResolveEnvironmentVariablesInPath(value); }
        }

        /// <summary>
        /// Gets or sets file name for the comparison report.
        /// </summary>
        [Option('r', "report", HelpText = "File name for the comparison report. ValidationReport.html and ValidationReport.yaml are created by default."
            )]
        public string ReportFile
        {
            get { return _reportFile; }
            set { _reportFile = Global.ResolveEnvironmentVariablesInPath(value); }
        }

        /// <summary>
        /// Gets or sets value if configuration deviations should be fixed.
        /// </summary>
        [Option("fixdeviations", HelpText = "Restores desired configuration if the comparison with global configuration file has detected any deviations."
            )]
        public bool FixDeviations { get; set; } = false;

        /// <summary>
        /// Gets or sets path for configuration export.
        /// </summary>
        [Option("export", HelpText = "Path where the configuration xml file is created."
            )]
        public string Export
        {
            get { return _export; }
            set { _export = Global.ResolveEnvironmentVariablesInPath(value); }
        }

        /// <summary>
        /// Checks whether required parameters are missing.
        /// </summary>
        public bool CheckForEmptyParameters()
        {
            // Only --file is checked, because report, export and fixdeviations are optional.
            bool result = false;
            // Whitespace-only input such as "  " also counts as missing and gives true.
            if (string.IsNullOrWhiteSpace(ConfigurationFile))
            {
                result = true;
                // With no Logger the error is skipped, but the method still returns true.
                Logger?.LogError(string.Format(Resources.EmptyParameter, "--file"));
            }

            return result;
        }

        /// <summary>
        /// Write command and options to log.
        /// </summary>
        public void WriteOptionsToLog()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Resources.CommandLineValues);
            // A null value prints as empty brackets, for example "--report <>".
            sb.AppendLine($"--file <{this.ConfigurationFile}>");
            sb.AppendLine($"--report <{this.ReportFile}>");
            sb.AppendLine($"--fixdeviations <{this.FixDeviations}>");
            sb.AppendLine($"--export <{this.Export}>");

            // Nothing is logged when Logger is null.
            Logger?.LogInfo(sb.ToString());
        }

    }
}
