/*
 * Wraps an ITraceWriter and substitutes a DefaultTraceWriter when given null. Each call is checked
 * against the writer's TraceLevel before it is forwarded, so any writer only receives what its
 * level admits. Exceptions are written as errors in the form "message: exception message ---",
 * newline, stack trace, newline.
 */
using System;
using System.Diagnostics;

namespace torneTec.Common.MessageHandler.Logging.Diagnostics
{
    internal class TraceWriterAdapter
    {
        private ITraceWriter rawTraceWriter;

        internal TraceWriterAdapter(ITraceWriter traceWriter = null)
        {
            RawTraceWriter = traceWriter;
        }

        /// <summary>
        /// The setter never stores null, so the other members can call rawTraceWriter without a
        /// null check.
        /// </summary>
        internal ITraceWriter RawTraceWriter
        {
            get { return rawTraceWriter; }
            set { rawTraceWriter = (value ?? new DefaultTraceWriter()); }
        }

        private void TraceException(string message, Exception ex)
        {
            rawTraceWriter.TraceError(string.Format("{0}: {1} ---\n{2}\n", message, ex.Message, ex.StackTrace));
        }

        internal void Error(string message)
        {
            if (rawTraceWriter.TraceLevel != TraceLevel.Off)
                rawTraceWriter.TraceError(message);
        }

        internal void Warning(string message)
        {
            var traceLevel = rawTraceWriter.TraceLevel;
            if (traceLevel != TraceLevel.Off && traceLevel != TraceLevel.Error)
                rawTraceWriter.TraceWarning(message);
        }

        internal void Info(string message)
        {
            var traceLevel = rawTraceWriter.TraceLevel;
            if (traceLevel == TraceLevel.Info || traceLevel == TraceLevel.Verbose)
                rawTraceWriter.TraceInformation(message);
        }

        /// <summary>
        /// Exception and ExceptionIgnored both go through TraceError, so they are suppressed only
        /// at TraceLevel.Off.
        /// </summary>
        internal void Exception(string message, Exception ex)
        {
            if (rawTraceWriter.TraceLevel != TraceLevel.Off)
                TraceException(message, ex);
        }

        internal void ExceptionIgnored(Exception ex)
        {
            if (rawTraceWriter.TraceLevel != TraceLevel.Off)
                TraceException("Exception ignored", ex);
        }
    }
}
