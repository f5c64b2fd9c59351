using CommandLine;

namespace torneTec.InstallationManager.Console.Commands
{
    /// <summary>
    /// Options for the generate-bash-completion verb, which generates a bash completion file for InstallationManager.Console.
    /// </summary>
    [Verb("generate-bash-completion", false, Hidden = true, HelpText = "Generates a bash completion file for InstallationManager.Console.")]
    public class GenerateBashCompletionOptions
    {
        /// <summary>
        /// Gets or sets the folder option (German version: "-f")
        /// </summary>
        [Option('f', "folder", Required = true, HelpText = "Gets or sets the full path to the folder where to generate the completion file.")]
        public string FolderPath { get; set; }

        /// <summary>
        /// Gets or sets the overwrite-allowed option (German version: "-w")
        /// </summary>
        [Option('w', "overwrite-allowed", Default = false, HelpText = "Indicates whether it is allowed to overwrite an already existing file.")]
        public bool? OverwriteAllowed { get; set; }
    }
}
