/*
 * Writes messages and exception summaries to the Application event log of the local machine under
 * one fixed source, through a single static EventLog shared by all callers. Each write is wrapped
 * so that a failure to log is only sent to Trace and never thrown back to the caller.
 */
using System;
using System.Diagnostics;

namespace torneTec.Common.Configuration
{
    /// <summary>
    /// This class deals with the torneTec Configuration Manager event log.
    /// </summary>
    internal sealed class ErrorLogger
    {
        /// <summary>
        /// Private, so the class is used only through its static methods.
        /// </summary>
        private ErrorLogger()
        {
        }

        public static void LogError(Exception exceptionToLog)
        {
            LogException(exceptionToLog, System.Diagnostics.EventLogEntryType.Error);
        }

        public static void LogWarning(Exception exceptionToLog)
        {
            LogException(exceptionToLog, System.Diagnostics.EventLogEntryType.Warning);
        }

        public static void LogInformation(string informationString)
        {
            try
            {
                logEntry.WriteEntry(informationString, System.Diagnostics.EventLogEntryType.Information);
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message);
            }
        }

        public static void LogError(string informationString)
        {
            try
            {
                logEntry.WriteEntry(informationString, System.Diagnostics.EventLogEntryType.Error);
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message);
            }
        }

        private static void LogException(Exception exceptionToLog, EventLogEntryType eventType)
        {
            try
            {
                // The entry text is the exception message followed by its source in parentheses.
                string eventText = String.Format("{0} ({1})", exceptionToLog.Message, exceptionToLog.Source);

                logEntry.WriteEntry(eventText, eventType);
            }
            catch (Exception e)
            {
                // A failed log write, including one caused by a null exception, is reported only
                // through Trace.
                Trace.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Must stay above logEntry, because static field initializers run in textual order;
        /// otherwise logEntry would be created with a null source.
        /// </summary>
        private static string eventLogSource = "torneTec CMN Configuration 2.0";
        private static EventLog logEntry = new System.Diagnostics.EventLog("Application", System.Environment.MachineName, eventLogSource);
    }
}
