using CommandLine;

namespace torneTec.InstallationManager.Console.Commands
{
    /// <summary>
    /// Options for the show-hardware-systems verb.
    /// </summary>
    [Verb("show-hardware-systems", false, HelpText = "Shows the torneTec hardware systems known to the Installation Manager.")]
    public class ShowHardwareSystemsOptions
    {        
    }
}
