using CommandLine;

namespace torneTec.InstallationManager.Console.Commands
{
    /// <summary>
    /// Options for the remove-hardware-system verb.
    /// </summary>
    [Verb("remove-hardware-system", false, HelpText = "Removes a torneTec hardware system from the torneTec hardware systems known to the Installation Manager.")]
    public class RemoveHardwareSystemOptions
    {
        /// <summary>
        /// Gets or sets the url option (German version: "-u")
        /// </summary>
        [Option('u', "url", Required = true, HelpText = "URL of the torneTec hardware system to be removed from the torneTec hardware systems known to the Installation Manager.")]
        public string Url { get; set; }
    }
}
