namespace torneTec.InstallationManager.API.Internal
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using torneTec.SessionManager;
    using torneTec.SessionManager.Interfaces.Services;

    /// <summary>
    /// Diagnostics-related functions.
    /// </summary>
    public class Diagnostics
    {
        /// <summary>
        /// Holds the data for the class.
        /// </summary>
        private readonly InstallationSetServer sessionManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="Diagnostics"/> class.
        /// </summary>
        /// <param name="sessionManager">Instance of the SessionManager.</param>
        internal Diagnostics(InstallationSetServer sessionManager)
        {
            this.sessionManager = sessionManager;
        }

        /// <summary>
        /// Quotes a value so that it is passed as a single command line argument.
        /// </summary>
        /// <param name="value">The value to quote.</param>
        /// <returns>The quoted value.</returns>
        private static string QuoteArgument(string value)
        {
            // The result is always wrapped in double quotes, so an empty or null value still
            // yields one empty argument ("").
            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value ?? string.Empty)
            {
                // Backslashes are only counted here; how many get written depends on whether a
                // quote or the end of the string follows them.
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }

                // A run of backslashes before a quote is doubled plus one to escape the quote
                // itself; before any other character it is copied unchanged. Example: a\"b becomes
                // "a\\\"b".
                sb.Append('\\', c == '"' ? (backslashes * 2) + 1 : backslashes);
                sb.Append(c);
                backslashes = 0;
            }

            // Trailing backslashes are doubled so they do not escape the closing quote. Example:
            // C:\dir\ becomes "C:\dir\\".
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        /// <summary>
        /// Calls the InstallationManager.Console executable to carry out a method task via dedicated process.
        /// </summary>
        /// <param name="subject">Defines a subject for the report.</param>
        /// <param name="problemDescription">Describes the problem.</param>
        /// <param name="reportContent">Defines the content type of the report.</param>
        /// <param name="reportFileFullPath">The full path of the report file to create or overwrite. The file must not exist unless overwriteExisting is set to <c>True</c>.</param>
        /// <param name="overwriteExisting">If <c>True</c>, any existing file at the specified path will be silently overwritten.</param>
        private void GenerateReportByConsoleApp(string subject, string problemDescription, ReportContent reportContent, string reportFileFullPath, bool overwriteExisting)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", MethodBase.GetCurrentMethod().Name);

                Process process = new Process();
                string fileName = Path.Combine(SessionManager.Constants.InstallationManagerBinDirectory, "InstallationManager.Console.exe") ?? string.Empty;

                // The report content and the overwrite flag go in through their ToString form, so
                // the console tool receives enum names and True/False without quoting.
                process.StartInfo.Arguments = string.Format("create-diagnostic-report --subject {0} --description {1} --content {2} --file {3} --overwrite-allowed {4}", QuoteArgument(subject), QuoteArgument(problemDescription), reportContent, QuoteArgument(reportFileFullPath), overwriteExisting);
                process.StartInfo.FileName = fileName;
                process.StartInfo.CreateNoWindow = true;
                // UseShellExecute must be false for CreateNoWindow to take effect.
                process.StartInfo.UseShellExecute = false;

                // Try to start process
                bool processStarted = process.Start();
                if (processStarted)
                {
                    // Process was started
                    SessionManagerLogging.WriteInfoLogEntry(this.GetType(), $"Started new process for executable {fileName}. ProcessID={process.Id}", MethodBase.GetCurrentMethod().Name);

                    // Wait for process to complete
                    process.WaitForExit();
                }
                else
                {
                    // No new process started
                    SessionManagerLogging.WriteErrorLogEntry(this.GetType(), $"No new process started for executable {fileName}.", MethodBase.GetCurrentMethod().Name);
                }

                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", MethodBase.GetCurrentMethod().Name);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, MethodBase.GetCurrentMethod().Name);
                // A failure to start or run the console tool goes back to the caller of the
                // fallback, which is the catch block of GenerateReport.
                throw;
            }
        }

        /// <summary>
        /// Generates a report that can be sent to torneTec hotline if IM is facing problems.
        /// </summary>
        /// <param name="subject">Defines a subject for the report.</param>
        /// <param name="problemDescription">Describes the problem.</param>
        /// <param name="reportContent">Defines the content type of the report.</param>
        /// <param name="reportFileFullPath">The full path of the report file to create or overwrite. The file must not exist unless overwriteExisting is set to <c>True</c>.</param>
        /// <param name="overwriteExisting">If <c>True</c>, any existing file at the specified path will be silently overwritten.</param>
        public void GenerateReport(string subject, string problemDescription, ReportContent reportContent, string reportFileFullPath, bool overwriteExisting)
        {
            // Passing null installations leaves the choice of installation to the SessionManager
            // service; the attachments are null as well.
            this.GenerateReport(subject, problemDescription, reportContent, null, null, reportFileFullPath, overwriteExisting);
        }

        /// <summary>
        /// Generates a report that can be sent to torneTec hotline if IM is facing problems.
        /// </summary>
        /// <param name="subject">Defines a subject for the report.</param>
        /// <param name="problemDescription">Describes the problem.</param>
        /// <param name="reportContent">Defines the content type of the report.</param>
        /// <param name="attachments">Specifies a list of attachments/new log files for the diagnostics protocol. Each individual item in the list can be a direct file or a directory with files. Directories will be added as they are. Direct files will be added to a directory called "Log".</param>
        /// <param name="reportFileFullPath">The full path of the report file to create or overwrite. The file must not exist unless overwriteExisting is set to <c>True</c>.</param>
        /// <param name="overwriteExisting">If <c>True</c>, any existing file at the specified path will be silently overwritten.</param>
        public void GenerateReport(string subject, string problemDescription, ReportContent reportContent, string[] attachments, string reportFileFullPath, bool overwriteExisting)
        {
            this.GenerateReport(subject, problemDescription, reportContent, null, attachments, reportFileFullPath, overwriteExisting);
        }

        /// <summary>
        /// Generates a report that can be sent to torneTec hotline if IM is facing problems.
        /// </summary>
        /// <param name="subject">Defines a subject for the report.</param>
        /// <param name="problemDescription">Describes the problem.</param>
        /// <param name="reportContent">Defines the content type of the report.</param>
        /// <param name="installations">Specifies the installations for which to collect diagnostics protocol files. If NULL the 'Default' installation (or 'HeadLess' installation) shall be used. </param>
        /// <param name="attachments">Specifies a list of attachments/new log files for the diagnostics protocol. Each individual item in the list can be a direct file or a directory with files. Directories will be added as they are. Direct files will be added to a directory called "Log".</param>
        /// <param name="reportFileFullPath">The full path of the report file to create or overwrite. The file must not exist unless overwriteExisting is set to <c>True</c>.</param>
        /// <param name="overwriteExisting">If <c>True</c>, any existing file at the specified path will be silently overwritten.</param>
        public void GenerateReport(string subject, string problemDescription, ReportContent reportContent, string[] installations, string[] attachments, string reportFileFullPath, bool overwriteExisting)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", MethodBase.GetCurrentMethod().Name);
                // The cast throws if the session manager does not implement IServiceProvider. A
                // null service result leads to a NullReferenceException on the next line, which is
                // then logged and rethrown.
                var diagnostics = (IDiagnostics)((IServiceProvider)this.sessionManager).GetService(typeof(IDiagnostics));
                diagnostics.GenerateReport(subject, problemDescription, reportContent.ToSessionManagerType(), installations, attachments, reportFileFullPath, overwriteExisting);
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", MethodBase.GetCurrentMethod().Name);
            }
            catch (Exception ex)
            {
                // The exception is logged before the fallback decision, so it appears in the log
                // even when the console tool then produces the report.
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, MethodBase.GetCurrentMethod().Name);

                // Get the name of the application domain in which the current thread is running
                string appDomainFriendlyName = AppDomain.CurrentDomain.FriendlyName;

                // In some cases there can be exceptions while trying to load types from the SessionManager.dll.
                if ((ex is TypeLoadException || ex is System.Reflection.ReflectionTypeLoadException) && appDomainFriendlyName != "InstallationManager" && appDomainFriendlyName != "InstallationManager.Console")
                {
                    // No fallback if current app domain is InstallationManager itself, otherwise a loop would occur
                    SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Due to the error that occurred, an attempt is now made to generate the report via the InstallationManager.Console application.", MethodBase.GetCurrentMethod().Name);
                    // If the fallback succeeds, the original exception is swallowed and the method
                    // returns normally.
                    this.GenerateReportByConsoleApp(subject, problemDescription, reportContent, reportFileFullPath, overwriteExisting);
                }
                else
                {
                    // Exception rethrow must not be part of a finally statement to keep call stack unchanged
                    throw;
                }
            }
        }
    }
}
