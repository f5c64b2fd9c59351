/*
 * Writes to System.Diagnostics.Trace, filtered by TraceLevel: errors at any level but Off,
 * warnings at Warning, Info and Verbose, and information only at Info and Verbose. It starts at
 * Warning, so information messages are dropped until the level is raised.
 */
using System.Diagnostics;

namespace torneTec.Common.MessageHandler.Logging.Diagnostics
{
    internal class DefaultTraceWriter : ITraceWriter
    {
        internal DefaultTraceWriter()
        {
            TraceLevel = TraceLevel.Warning;
        }

        public void TraceError(string message)
        {
            if (TraceLevel != TraceLevel.Off)
                System.Diagnostics.Trace.TraceError(message);
        }

        public void TraceWarning(string message)
        {
            if (TraceLevel != TraceLevel.Off && TraceLevel != TraceLevel.Error)
                System.Diagnostics.Trace.TraceWarning(message);
        }

        public void TraceInformation(string message)
        {
            if (TraceLevel == TraceLevel.Info || TraceLevel == TraceLevel.Verbose)
                System.Diagnostics.Trace.TraceInformation(message);
        }

        public TraceLevel TraceLevel { get; set; }
    }
}
