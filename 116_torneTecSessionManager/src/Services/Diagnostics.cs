/*
 * Wraps a diagnostics implementation that is found and created at run time from a separately
 * loaded support manager assembly, and forwards report generation to it. The constructor resolves
 * that instance once, and both interface versions of GenerateReport then go through the single
 * public method, which logs before and after the delegated call.
 */
using System.Collections.Generic;
using System.Reflection;
using torneTec.SessionManager.Interfaces.Enums;
using torneTec.SessionManager.Interfaces.Services;
using IDiagnostics = torneTec.SessionManagerInterfaces.Services.IDiagnostics;

namespace torneTec.SessionManager.Services
{
    internal class Diagnostics : torneTec.SessionManager.Interfaces.Services.IDiagnostics, IDiagnostics
    {
        /// <summary>
        /// Set only in the constructor, and stays null if no type with the expected name is found
        /// or if the created object does not implement the interface, because of the as cast.
        /// </summary>
        private readonly torneTec.SessionManager.Interfaces.Services.IDiagnostics supportManager;


        internal Diagnostics(InstallationSetServer sessionManager)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", ".ctor");


            // Load the support manager assembly dynamically.
            SessionManagerLogging.WriteInfoLogEntry(
                GetType(),
                $"Calling Assembly.LoadFile for '{Constants.SupportManagerPath}'.",
                ".ctor");
            var assembly = Assembly.LoadFile(Constants.SupportManagerPath);
            SessionManagerLogging.WriteInfoLogEntry(
                GetType(),
                $"Called Assembly.LoadFile for '{Constants.SupportManagerPath}'.",
                ".ctor");

            SessionManagerLogging.WriteInfoLogEntry(
                GetType(),
                $"Searching for type '{Constants.SupportManagerDiagnosticsClassName}' to be instantiated.",
                ".ctor");
            // Types are matched by simple name, not by namespace-qualified name, and the break
            // means the first match in GetTypes order is the one used.
            foreach (var type in assembly.GetTypes())
            {
                if (type.Name == Constants.SupportManagerDiagnosticsClassName)
                {
                    // The session manager is passed as the only constructor argument, so the
                    // loaded type needs a constructor that accepts it.
                    supportManager = System.Activator.CreateInstance(type, sessionManager) as
                        torneTec.SessionManager.Interfaces.Services.IDiagnostics;
                    SessionManagerLogging.WriteInfoLogEntry(
                        GetType(),
                        $"Successfully created type '{Constants.SupportManagerDiagnosticsClassName}'.",
                        ".ctor");
                    break;
                }
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", ".ctor");
        }


        public void GenerateReport(
            string subject,
            string problemDescription,
            ReportContent reportContent,
            IEnumerable<string> installations,
            IEnumerable<string> attachments,
            string reportFileFullPath,
            bool overwriteExisting)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(GenerateReport));

            // All arguments are passed through unchanged, and there is no try/finally, so an
            // exception from the loaded implementation propagates without the closing log entry.
            supportManager.GenerateReport(
                subject,
                problemDescription,
                reportContent,
                installations,
                attachments,
                reportFileFullPath,
                overwriteExisting);

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(GenerateReport));
        }


        void IDiagnostics.GenerateReport(
            string subject,
            string problemDescription,
            torneTec.SessionManagerInterfaces.Enums.ReportContent reportContent,
            IEnumerable<string> installations,
            IEnumerable<string> attachments,
            string reportFileFullPath,
            bool overwriteExisting)
        {
            // The enum is converted by its underlying numeric value, not by member name, so both
            // ReportContent types must keep matching values for a report to request the same
            // content.
            GenerateReport(subject, problemDescription, (ReportContent)reportContent, installations, attachments, reportFileFullPath, overwriteExisting);
        }
    }
}
