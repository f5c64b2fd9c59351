using CommandLine;

namespace torneTec.InstallationTools.NetAccessCollector.Console
{
    /// <summary>
    /// NetAccess Collector CommandLine arguments.
    /// </summary>
    [Verb("install", HelpText = "Collect .enai files to create summary files and optionally install Windows firewall rules.")]
    public class InstallCommandOptions
    {
        /// <summary>
        /// Gets or sets the folder to scan for .enai files.
        /// </summary>
        [Option('f', "folder", Required = true, HelpText = "The folder to scan for .enai files.")]
        public string Folder { get; set; }

        /// <summary>
        /// Gets or sets whether the folder is scanned recursively.
        /// </summary>
        [Option('r', "recursive", Required = false, HelpText = "Whether the folder is scanned recursively.")]
        public bool Recursive { get; set; }

        /// <summary>
        /// Gets or sets whether to create Windows Firewall entries.
        /// </summary>
        [Option('c', "create", Required = false, HelpText = "Create Windows Firewall entries.")]
        public bool Create { get; set; }

        /// <summary>
        /// Gets or sets the folder to create the summary file.
        /// </summary>
        [Option('s', "summary", Required = false, HelpText = "Folder to create the summary file.")]
        public string Summary { get; set; }

        /// <summary>
        /// Gets or sets the folder to create the log files.
        /// </summary>
        [Option('l', "logfolder", Required = false, HelpText = "Folder to create the log files. All log files are saved in `%ProgramData%\\torneTec\\NetAccessCollector` by default.")]
        public string LogFolder { get; set; }

        /// <summary>
        /// Gets or sets the installation set name used to create the firewall entries.
        /// </summary>
        [Option('n', "installationsetname", Required = true, HelpText = "InstallationSetName used for naming firewall entries")]
        public string InstallationSetName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the version used to create the firewall entries.
        /// </summary>
        [Option('v', "version", Required = true, HelpText = "Version used for naming firewall entries")]
        public string Version { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the instance name used to create the firewall entries.
        /// </summary>
        [Option('i', "instance", Required = false, HelpText = "Instance name used for naming firewall entries")]
        public string Instance { get; set; } = "0";
    }
}
