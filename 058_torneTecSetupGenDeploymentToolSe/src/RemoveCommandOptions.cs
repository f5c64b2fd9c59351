using System.Collections.Generic;
using System.Linq;
using System.Text;
using CommandLine;
using CommandLine.Text;
using torneTec.SetupGen.DeploymentToolSet.Console.Properties;

namespace torneTec.SetupGen.DeploymentToolSet.Console
{
    /// <summary>
    /// Verb that removes installations; Program checks administrator rights for it unless --preview
    /// is set.
    /// </summary>
    [Verb("remove", HelpText = "Remove all torneTec releases and download packages from the system.")]
    public class RemoveCommandOptions : Options
    {
        #region Usage

        /// <summary>
        /// Instructions, how to use the command line application.
        /// </summary>
        [Usage(ApplicationAlias = "dsDeploymentToolSet")]
        public static IEnumerable<Example> Examples
        {
            // These examples feed the parser's generated help text only; they are never executed.
            get
            {
                yield return new Example(Resources.RemoveOneByOne,
                    new RemoveCommandOptions());
                yield return new Example(Resources.ForceRemove,
                    new RemoveCommandOptions {All = true, Force = true});
                yield return new Example(Resources.RemoveSelected,
                    new RemoveCommandOptions {ListOfDvdIDs = new List<string>{"<ID 1, ID 2 ...>"}});
                yield return new Example(Resources.RemoveAllAndRestart,
                    new RemoveCommandOptions { All = true, AutoRestart = true });
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Potion to remove all installations, that belong to the torneTec software family.
        /// </summary>
        [Option("all", HelpText = "Remove all installations.")]
        public bool All { get; set; }

        /// <summary>
        /// Option <see langword="true"/> to skips the interactive confirmation questions; otherwise, <see langword="false"/>.
        /// </summary>
        [Option("force", HelpText = "Skips the interactive confirmation questions.")]
        public bool Force { get; set; }

        /// <summary>
        /// List of setup IDs, that should be removed from the system.
        /// </summary>
        [Option("list", HelpText = "Remove the setups with the given list of IDs.")]
        public IEnumerable<string> ListOfDvdIDs { get; set; }

        /// <summary>
        /// Option <see langword="true"/> to create a verbose MSI log for the operations; otherwise, <see langword="false"/>.
        /// </summary>
        [Option("verbose", HelpText = "Creates a verbose MSI log for the operations.")]
        public bool Verbose { get; set; }

        /// <summary>
        /// Option <see langword="true"/> to show the installer UI with the overall progress; otherwise, <see langword="false"/>.
        /// </summary>
        [Option("showprogress",
            HelpText = "Show progress from the installer when an installation is being uninstalled.")]
        public bool ShowProgress { get; set; }

        /// <summary>
        /// Option <see langword="true"/> to restarts the system automatically after all uninstallation actions are done; otherwise, <see langword="false"/>.
        /// </summary>
        [Option("autorestart", HelpText = "Restarts the system automatically after the completion of all uninstall actions.")]
        public bool AutoRestart { get; set; }

        /// <summary>
        /// Option <see langword="true"/> to show an preview of the actions which will be done; otherwise, <see langword="false"/>.
        /// </summary>
        [Option("preview", HelpText = "Shows preview of the planned actions.")]
        public bool Preview { get; set; }

        #endregion

        #region Public methods
        
        /// <summary>
        /// Checks if the first entry of ListOfDvdIDs is empty
        /// </summary>
        public bool CheckForEmptyParameters()
        {
            // Only the first list entry is checked. A null or empty list counts as not empty, and
            // later blank entries pass.
            bool result = false;
            if ((ListOfDvdIDs?.Count() ?? 0) > 0)
            {
                // Trimming makes a whitespace-only first ID count as empty, for example --list "
                // ".
                if (string.Empty.Equals(ListOfDvdIDs?.ElementAt(0)?.Trim()))
                {
                    result = true;
                    Logger?.LogError(string.Format(Resources.EmptyParameter, "--list"));
                }
            }

            return result;
        }

        /// <summary>
        /// Logs every option, including defaults, so a run can be reproduced from the log; a null
        /// list is written as "--list &lt;&gt;".
        /// </summary>
        public void WriteOptionsToLog()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(Resources.CommandLineValues);
            builder.AppendLine($"--all <{All}>");
            builder.AppendLine($"--force <{Force}>");
            builder.AppendLine($"--autorestart <{AutoRestart}>");
            // IDs are joined with commas, so a list of "A" and "B" is logged as "--list <A,B>".
            builder.AppendLine($"--list <{string.Join(",", ListOfDvdIDs ?? new List<string>())}>");
            builder.AppendLine($"--verbose <{Verbose}>");
            builder.AppendLine($"--showprogress <{ShowProgress}>");
            builder.AppendLine($"--preview <{Preview}>");
            
            Logger?.LogInfo(builder.ToString());
        }

        #endregion
    }
}
