using CommandLine;
using torneTec.InstallationManager.API.Internal;

namespace torneTec.InstallationManager.Console.Commands
{
    /// <summary>
    /// Options for the create-diagnostic-report verb.
    /// </summary>
    [Verb("create-diagnostic-report", false, HelpText = "Collects diagnostic information and saves it to a ZIP file. Usually you generate such a report to send it to the torneTec product support.")]
    public class GenerateDiagnosticsReportOptions
    {
        /// <summary>
        /// Gets or sets the subject option (German version: "-s")
        /// </summary>
        [Option('s', @"subject", Required = false, HelpText = "Specifies the subject of the problem that leads to the support request.")]
        public string Subject { get; set; }

        /// <summary>
        /// Gets or sets the description option (German version: "-d")
        /// </summary>
        [Option('d', @"description", Required = false, HelpText = "Specifies information describing the problem.")]
        public string ProblemDescription { get; set; }

        /// <summary>
        /// Gets or sets the content option (German version: "-c")
        /// </summary>
        [Option('c', @"content", Default = ReportContent.Basic, HelpText = "Specifies which information will be collected for the report.")]
        public ReportContent ReportContent { get; set; }

        /// <summary>
        /// Gets or sets the default-content-file option (German version: "-n")
        /// </summary>
        [Option('n', @"default-content-file", Required = false, Hidden = true, HelpText = "Gets or sets the full path where to save a dsxml file which contains information which support informations is collected by default below the elements GeneralInfo and ExtendedGeneralInfo.")]
        public string DefaultContentDefinitionFilePath { get; set; }

        /// <summary>
        /// Gets or sets the file option (German version: "-f")
        /// </summary>
        [Option('f', @"file", Group="ReportFilePath", HelpText = "Gets or sets the full path to the zip file that will be created.")]
        public string ReportFilePath { get; set; }

        /// <summary>
        /// Gets or sets the folder option (German version: "-o")
        /// </summary>
        [Option('o', @"folder", Group = "ReportFilePath", HelpText = "Gets or sets the full path to the folder where to create the zip file The name of the file will be generated automatically.")]
        public string ReportFileFolderPath { get; set; }

        /// <summary>
        /// Gets or sets the overwrite-allowed option (German version: "-w")
        /// </summary>
        [Option('w', @"overwrite-allowed", Default = false, HelpText = "Indicates whether it is allowed to overwrite an already existing file.")]
        public bool? OverwriteAllowed { get; set; }
    }
}
