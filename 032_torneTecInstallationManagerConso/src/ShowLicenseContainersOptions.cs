using CommandLine;

namespace torneTec.InstallationManager.Console.Commands
{
    /// <summary>
    /// Options for the show-license-containers verb.
    /// </summary>
    [Verb("show-license-containers", false, HelpText = "Shows the available torneTec CmContainers.")]
    public class ShowLicenseContainersOptions
    {
        /// <summary>
        /// Gets or sets the local option (German version: "-l")
        /// </summary>
        [Option('l', "local", Default = true, HelpText = "Specifies whether to display only local CmContainers or also CmContainers from the local network. It depends on the configuration of the CodeMeter runtime (i.e. the Server Search List) which items of the local network are actually visible.")]
        public bool? LocalItemsOnly { get; set; }

        /// <summary>
        /// Gets or sets the name option (German version: "-n")
        /// </summary>
        [Option('n', "name", Default = false, HelpText = "Indicates whether to display the container name.")]
        public bool? Name { get; set; }

        /// <summary>
        /// Gets or sets the serial option (German version: "-s")
        /// </summary>
        [Option('s', "serial", Default = true, HelpText = "Indicates whether to display the container serial number.")]
        public bool? Serial { get; set; }

        /// <summary>
        /// Gets or sets the location option (German version: "-o")
        /// </summary>
        [Option('o', "location", Default = false, HelpText = "Indicates whether to display info about the location of the container.")]
        public bool? Location { get; set; }

        /// <summary>
        /// Gets or sets the server option (German version: "-e")
        /// </summary>
        [Option('e', "server", Default = true, HelpText = "Indicates whether to display the server name where the container is located.")]
        public bool? ServerName { get; set; }

        /// <summary>
        /// Gets or sets the type option (German version: "-t")
        /// </summary>
        [Option('t', "type", Default = true, HelpText = "Indicates whether to display the container type.")]
        public bool? Type { get; set; }

        /// <summary>
        /// Gets or sets the version option (German version: "-v")
        /// </summary>
        [Option('v', "version", Default = false, HelpText = "Indicates whether to display the container version.")]
        public bool? Version { get; set; }

        /// <summary>
        /// Gets or sets the firmware-update option (German version: "-f")
        /// </summary>
        [Option('f', "firmware-update", Default = false, HelpText = "Indicates whether to display the info about a required firmware update.")]
        public bool? FirmwareUpdateRequired { get; set; }
    }
}
