using CommandLine;

namespace torneTec.InstallationManager.Console.Commands
{
    /// <summary>
    /// Options for the create-license-container verb, which creates CmContainers according to the given target type.
    /// </summary>
    [Verb("create-license-container", false, HelpText = "Creates a CmContainer.", Hidden = true)]
    public class CreateLicenseContainerOptions
    {
        /// <summary>
        /// Gets or sets the container-type option (German version: "-n")
        /// </summary>
        [Option('n', @"container-type", Required = true, HelpText = "Specifies the type of the container which should be created.")]
        public string TargetContainerType { get; set; }

        /// <summary>
        /// Gets or sets the file option (German version: "-f")
        /// </summary>
        [Option('f', @"file", HelpText = "Full path to a file where the serial number of the newly created container should be written.")]
        public string FilePath { get; set; }

        /// <summary>
        /// Gets or sets the overwrite-allowed option (German version: "-w")
        /// </summary>
        [Option('w', @"overwrite-allowed", Default = false, HelpText = "Indicates whether it is allowed to overwrite an already existing file.")]
        public bool? OverwriteAllowed { get; set; }

        /// <summary>
        /// Gets or sets the url option (German version: "-u")
        /// </summary>
        [Option('u', @"url", HelpText = "The URL of the torneTec hardware system where to create the container. Only relevant if the container should be created on a torneTec hardware system.")]
        public string Url { get; set; }
    }
}
