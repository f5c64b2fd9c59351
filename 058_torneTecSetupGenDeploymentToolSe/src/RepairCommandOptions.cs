using System.Collections.Generic;
using System.Text;
using CommandLine;
using CommandLine.Text;
using torneTec.SetupGen.DeploymentToolSet.Console.Properties;

namespace torneTec.SetupGen.DeploymentToolSet.Console
{
    /// <summary>
    /// Verb that repairs existing installations; it takes no configuration file and has no
    /// empty-parameter check.
    /// </summary>
    [Verb("repair", HelpText = "Repairs torneTec software installations.")]
    public class RepairCommandOptions : Options
    {
        #region Usage

        /// <summary>
        /// Instructions, how to use the command line application.
        /// </summary>
        [Usage(ApplicationAlias = "dsDeploymentToolSet")]
        public static IEnumerable<Example> Examples
        {
            get
            {
                // Examples for the parser's generated help text only.
                yield return new Example(Resources.RepairInstallations,
                    new RepairCommandOptions());
                yield return new Example(Resources.RepairWithProgress,
                    new RepairCommandOptions {ShowProgress = true});
            }
        }

        #endregion

        /// <summary>
        /// Option <see langword="true"/> to restarts the system automatically after all repair actions are done; otherwise, <see langword="false"/>.
        /// </summary>
        [Option("autorestart", HelpText = "Restarts the system automatically after the completion of all repair actions.")]
        public bool AutoRestart { get; set; }

        /// <summary>
        /// Option <see langword="true"/> to skips automatically decryption of installed products; otherwise, <see langword="false"/>.
        /// </summary>
        [Option("skipdecryption", HelpText = "Skip automatic decryption of the repaired products.")]
        public bool SkipDecryption { get; set; }

        /// <summary>
        /// Option <see langword="true"/> to create a verbose MSI log for the operations; otherwise, <see langword="false"/>.
        /// </summary>
        [Option("verbose", HelpText = "Creates a verbose MSI log for the operations.")]
        public bool Verbose { get; set; }

        /// <summary>
        /// Option <see langword="true"/> to show the installer UI with the overall progress; otherwise, <see langword="false"/>.
        /// </summary>
        [Option("showprogress",
            HelpText = "Show progress from the installer when an installation is repaired.")]
        public bool ShowProgress { get; set; }

        /// <summary>
        /// Option <see langword="true"/> to show an preview of the actions which will be done; otherwise, <see langword="false"/>.
        /// </summary>
        [Option("preview", HelpText = "Shows preview of the planned actions.")]
        public bool Preview { get; set; }

        /// <summary>
        /// Logs all repair flags; Program calls it right after SetLogging has assigned Logger, so
        /// the entry is not skipped.
        /// </summary>
        public void WriteOptionsToLog()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(Resources.CommandLineValues);
            builder.AppendLine($"--autorestart <{AutoRestart}>");
            builder.AppendLine($"--skipdecryption <{SkipDecryption}>");
            builder.AppendLine($"--verbose <{Verbose}>");
            builder.AppendLine($"--showprogress <{ShowProgress}>");
            builder.AppendLine($"--preview <{Preview}>");
            
            Logger?.LogInfo(builder.ToString());
        }
    }
}
