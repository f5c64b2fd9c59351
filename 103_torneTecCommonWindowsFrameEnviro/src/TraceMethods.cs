#nullable enable
#region Using Directives

using System;
using System.Runtime.CompilerServices;

#endregion

namespace torneTec.Common.Windows.Frame.Environment
{
    /// <summary>
    /// Convenience methods for tracing.
    /// </summary>
    /// <remarks>
    /// Usefull for tracing as the parameter order is optimzied for easy readability 
    /// and the CallerContext is generated implicitly.
    /// </remarks>
    internal static class TraceMethods
    {
        /// <summary>
        /// Central exception path; every exception helper traces at Error level.
        /// </summary>
        private static void TraceException(ITraceWriter traceWriter, string message, Exception ex, CallerContext context)
        {
            traceWriter.TraceException(TraceLevel.Error, ex, message, context);
        }

        /// <summary>
        /// Logs an error message.
        /// </summary>
        /// <param name="traceWriter"></param>
        /// <param name="message"></param>
        /// <param name="callerName"></param>
        /// <param name="sourceFile"></param>
        /// <param name="sourceLine"></param>
        internal static void Error(this ITraceWriter? traceWriter, string message, [CallerMemberName] string callerName = "", [CallerFilePath] string sourceFile = "", [CallerLineNumber] int sourceLine = 0)
        {
            // The level check comes before building the caller context, so disabled levels cost no
            // allocation; a null writer is ignored.
            if (traceWriter is not null && traceWriter.IsEnabled(TraceLevel.Error))
            {
                traceWriter.TraceMessage(TraceLevel.Error, message, new CallerContext(callerName, sourceFile, sourceLine));
            }
        }

        /// <summary>
        /// Logs a warning message.
        /// </summary>
        /// <param name="traceWriter"></param>
        /// <param name="message"></param>
        /// <param name="callerName"></param>
        /// <param name="sourceFile"></param>
        /// <param name="sourceLine"></param>
        internal static void Warning(this ITraceWriter? traceWriter, string message, [CallerMemberName] string callerName = "", [CallerFilePath] string sourceFile = "", [CallerLineNumber] int sourceLine = 0)
        {
            if (traceWriter is not null && traceWriter.IsEnabled(TraceLevel.Warning))
            {
                traceWriter.TraceMessage(TraceLevel.Warning, message, new CallerContext(callerName, sourceFile, sourceLine));
            }
        }

        /// <summary>
        /// Logs an information message.
        /// </summary>
        /// <param name="traceWriter"></param>
        /// <param name="message"></param>
        /// <param name="callerName"></param>
        /// <param name="sourceFile"></param>
        /// <param name="sourceLine"></param>
        internal static void Info(this ITraceWriter? traceWriter, string message, [CallerMemberName] string callerName = "", [CallerFilePath] string sourceFile = "", [CallerLineNumber] int sourceLine = 0)
        {
            if (traceWriter is not null && traceWriter.IsEnabled(TraceLevel.Info))
            {
                traceWriter.TraceMessage(TraceLevel.Info, message, new CallerContext(callerName, sourceFile, sourceLine));
            }
        }

        /// <summary>
        /// Logs an exception.
        /// </summary>
        /// <param name="traceWriter"></param>
        /// <param name="message"></param>
        /// <param name="ex"></param>
        /// <param name="callerName"></param>
        /// <param name="sourceFile"></param>
        /// <param name="sourceLine"></param>
        internal static void Exception(this ITraceWriter? traceWriter, string message, Exception ex, [CallerMemberName] string callerName = "", [CallerFilePath] string sourceFile = "", [CallerLineNumber] int sourceLine = 0)
        {
            // The exception argument may be null; the message is then written without exception
            // details.
            if (traceWriter is not null && traceWriter.IsEnabled(TraceLevel.Error))
            {
                TraceException(traceWriter, message, ex, new CallerContext(callerName, sourceFile, sourceLine));
            }
        }

        /// <summary>
        /// Logs the statement that an exception was caught and ignored.
        /// </summary>
        /// <param name="traceWriter"></param>
        /// <param name="ex"></param>
        /// <param name="callerName"></param>
        /// <param name="sourceFile"></param>
        /// <param name="sourceLine"></param>

        internal static void ExceptionIgnored(this ITraceWriter? traceWriter, Exception ex, [CallerMemberName] string callerName = "", [CallerFilePath] string sourceFile = "", [CallerLineNumber] int sourceLine = 0)
        {
            // Uses a fixed message text, so only the exception and caller location tell entries
            // apart.
            if (traceWriter is not null && traceWriter.IsEnabled(TraceLevel.Error))
            {
                TraceException(traceWriter, "Exception ignored", ex, new CallerContext(callerName, sourceFile, sourceLine));
            }
        }
    }
}
