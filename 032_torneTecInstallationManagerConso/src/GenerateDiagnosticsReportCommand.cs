/*
 * Generates a diagnostic ZIP report through ConfigurationInfo.Diagnostics. It writes either to the
 * given file path or, when a folder is given, to a file whose name is built from the current local
 * time and the chosen content level.
 */
using torneTec.InstallationManager.API;
using torneTec.InstallationManager.API.Internal;
using torneTec.SessionManager;
using System;
using System.IO;

namespace torneTec.InstallationManager.Console.Commands
{
    /// <summary>
    /// Implementation of the create-diagnostic-report verb.
    /// </summary>
    public class GenerateDiagnosticsReportCommand : CommandBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GenerateDiagnosticsReportCommand"/> class.
        /// </summary>
        public GenerateDiagnosticsReportCommand()
        {
        }

        /// <summary>
        /// Executes this command.
        /// </summary>
        /// <param name="parameter">The options for the create-diagnostic-report verb.</param>
        public override void Execute(object parameter)
        {
            Logger.Instance.WriteInfoLogEntry(GetType(), "Start.", "Execute");

            GenerateDiagnosticsReportOptions options = (GenerateDiagnosticsReportOptions)parameter;

            ConfigurationInfo config = new ConfigurationInfo();

            string reportFilePath = options.ReportFilePath;
            // A non-empty folder option wins over the file option; the file path is used only when
            // no folder is given.
            if (!string.IsNullOrEmpty(options.ReportFileFolderPath))
            {
                // "Custom" stays as the name part for any ReportContent value other than Basic,
                // BasicExtended and All.
                string content = "Custom";
                switch (options.ReportContent)
                {
                    case ReportContent.Basic:
                        content = "Basic";
                        break;
                    case ReportContent.BasicExtended:
                        content = "BasicExtended";
                        break;
                    case ReportContent.All:
                        content = "All";
                        break;
                }
                DateTime now = DateTime.Now;
                string dateAsString = now.ToString("yyyy-MM-dd_HH_mm");
                // The name has the form DS_Diag_<year-month-day_hour_minute>_<content>.zip. Two
                // reports with the same content created within the same minute therefore get the
                // same path, which is passed to GenerateReport together with the overwrite flag.
                reportFilePath = Path.Combine(options.ReportFileFolderPath, $"DS_Diag_{dateAsString}_{content}.zip");
            }

            config.Diagnostics.GenerateReport(options.Subject, options.ProblemDescription, options.ReportContent, reportFilePath, options.OverwriteAllowed.Value);

            Logger.Instance.WriteInfoLogEntry(GetType(), "End.", "Execute");
        }
    }
}
