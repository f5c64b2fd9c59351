using System;
using System.Diagnostics;

namespace torneTec.InstallationSetArchive
{
    /// <summary>Log of the archive library: writes to the trace listeners.</summary>
    internal sealed class Logger
    {
        internal static Logger Instance { get; } = new Logger();

        internal void LogInfo(string message) => Trace.TraceInformation("InstallationSetArchive: " + message);

        internal void LogError(string message) => Trace.TraceError("InstallationSetArchive: " + message);

        internal void LogException(bool isError, string message, Exception exception)
        {
            string text = "InstallationSetArchive: " + message + Environment.NewLine + exception;
            if (isError)
            {
                Trace.TraceError(text);
            }
            else
            {
                Trace.TraceWarning(text);
            }
        }
    }
}
