/*
 * Declares the command-line switches that CommandLineParser fills in; only the folder is required,
 * and the rest keep their defaults when omitted.
 */
using CommandLine;

namespace torneTec.InstallationTools.NetAccessCollector.Console
{
    public class Options
    {
        [Option('f', "folder", Required = true, HelpText = "The folder to scan for .enai files.")]
        public string Folder { get; set; }

        [Option('r', "recursive", Required = false, HelpText = "Whether the folder is scanned recursively.")]
        public bool Recursive { get; set; }

        [Option('c', "create", Required = false, HelpText = "Create Windows Firewall entries.")]
        public bool Create { get; set; }

        /// <summary>
        /// Stays null when omitted and is passed to the collector unchanged.
        /// </summary>
        [Option('s', "summary", Required = false, HelpText = "The path to the summary file.")]
        public string Summary { get; set; }

        /// <summary>
        /// Only applied when it holds non-whitespace text.
        /// </summary>
        [Option('l', "logfolder", Required = false, HelpText = "Folder to create the log files. All log files are saved in `%ProgramData%\\torneTec\\NetAccessCollector` by default.")]
        public string LogFolder { get; set; }
    }
}
