using CommandLine;

namespace torneTec.InstallationTools.NetAccessCollector.Console
{
    /// <summary>
    /// NetAccess Collector CommandLine arguments.
    /// </summary>
    [Verb("remove", HelpText = "Remove existing Window firewall entries without installing new entries and removes the summary file.")]
    public class RemoveCommandOptions
    {
        /// <summary>
        /// Gets or sets whether an existing CSV file of the specified installation should not be deleted.
        /// </summary>
        [Option('k', "keepcsvfile", Required = false, HelpText = "Whether an existing CSV file of the specified installation should not be deleted.")]
        public bool KeepCsvFile { get; set; }

        /// <summary>
        /// Gets or sets the folder to the summary file to be deleted / use for the removal of existing firewall entries.
        /// </summary>
        [Option('s', "summary", Required = true, HelpText = "Folder to the summary file to be deleted / use for the removal of existing firewall entries.")]
        public string Summary { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the folder to create the log files.
        /// </summary>
        [Option('l', "logfolder", Required = false, HelpText = "Folder to create the log files. All log files are saved in `%ProgramData%\\torneTec\\NetAccessCollector` by default.")]
        public string LogFolder { get; set; }

        /// <summary>
        /// Gets or sets the installation set name used to find the firewall entries.
        /// </summary>
        [Option('n', "installationsetname", Required = true, HelpText = "InstallationSetName used for naming firewall entries.")]
        public string InstallationSetName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the version used to find the firewall entries.
        /// </summary>
        [Option('v', "version", Required = true, HelpText = "Version used for naming firewall entries.")]
        public string Version { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the instance name used to find the firewall entries.
        /// </summary>
        [Option('i', "instance", Required = false, HelpText = "Instance name used for naming firewall entries.")]
        public string Instance { get; set; } = "0";
    }
}
