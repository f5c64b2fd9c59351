using System;
using torneTec.Common.Windows.Frame.Environment;

namespace torneTec.Common.Windows.Frame.Utilities
{
	/// <summary>
	/// Provides support for tracing.
	/// </summary>
    internal static class Log
	{
	    /// <summary>
	    /// Null until SetWriter is called, so every trace call made before that is dropped without
	    /// an error.
	    /// </summary>
	    private static ITraceWriter? traceWriter;
	    private static IMessageHandler? messageHandler;

	    /// <summary>
	    /// Sets the trace writer and the message handler.
	    /// </summary>
	    /// <param name="writer">The trace writer.</param>
	    /// <param name="handler">The message handler.</param>
	    internal static void SetWriter(ITraceWriter writer, IMessageHandler handler)
        {
            // Replaces any earlier writer. The level checks below use ?., so a null writer turns
            // tracing off.
            traceWriter = writer;
		    messageHandler = handler;
	    }

	    /// <summary>
	    /// Writes an error trace message.
	    /// </summary>
	    /// <param name="message">The message.</param>
	    /// <param name="callerName">The caller member name.</param>
	    /// <param name="sourceFile">The caller file path.</param>
	    /// <param name="sourceLine">The caller line number.</param>
        internal static void Error(string message,
			[System.Runtime.CompilerServices.CallerMemberName] string callerName = "",
			[System.Runtime.CompilerServices.CallerFilePath] string sourceFile = "",
			[System.Runtime.CompilerServices.CallerLineNumber] int sourceLine = 0)
	    {
		    // The level is checked first, so no CallerContext is built when Error tracing is off.
		    // Caller name, file and line are filled in at the call site and should not be passed
		    // by hand.
		    if (traceWriter?.IsEnabled(TraceLevel.Error) == true)
            {
			    traceWriter.TraceMessage(TraceLevel.Error, message, new CallerContext(callerName, sourceFile, sourceLine));
		    }
		}

        /// <summary>
        /// Writes a warning trace message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="callerName">The caller member name.</param>
        /// <param name="sourceFile">The caller file path.</param>
        /// <param name="sourceLine">The caller line number.</param>
        internal static void Warning(string message,
			[System.Runtime.CompilerServices.CallerMemberName] string callerName = "",
			[System.Runtime.CompilerServices.CallerFilePath] string sourceFile = "",
			[System.Runtime.CompilerServices.CallerLineNumber] int sourceLine = 0)
	    {
		    // Same pattern as Error, at Warning level.
		    if (traceWriter?.IsEnabled(TraceLevel.Warning) == true)
            {
			    traceWriter.TraceMessage(TraceLevel.Warning, message, new CallerContext(callerName, sourceFile, sourceLine));
		    }
		}

		/// <summary>
		/// Writes an information trace message.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="callerName">The caller member name.</param>
		/// <param name="sourceFile">The caller file path.</param>
		/// <param name="sourceLine">The caller line number.</param>
        internal static void Info(string message,
			[System.Runtime.CompilerServices.CallerMemberName] string callerName = "",
			[System.Runtime.CompilerServices.CallerFilePath] string sourceFile = "",
			[System.Runtime.CompilerServices.CallerLineNumber] int sourceLine = 0)
	    {
		    // Same pattern as Error, at Information level.
		    if (traceWriter?.IsEnabled(TraceLevel.Information) == true)
            {
			    traceWriter.TraceMessage(TraceLevel.Information, message, new CallerContext(callerName, sourceFile, sourceLine));
		    }
		}

		/// <summary>
		/// Writes an error trace message for an exception.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="ex">The exception.</param>
		/// <param name="callerName">The caller member name.</param>
		/// <param name="sourceFile">The caller file path.</param>
		/// <param name="sourceLine">The caller line number.</param>
        internal static void Exception(string message, Exception ex,
			[System.Runtime.CompilerServices.CallerMemberName] string callerName = "",
			[System.Runtime.CompilerServices.CallerFilePath] string sourceFile = "",
			[System.Runtime.CompilerServices.CallerLineNumber] int sourceLine = 0)
	    {
		    // Exceptions are always traced at Error level, whatever the message says.
		    TraceException(message, ex, new CallerContext(callerName, sourceFile, sourceLine));
	    }

		/// <summary>
		/// Writes an error trace message for an exception.
		/// </summary>
        /// <param name="ex">The exception.</param>
		/// <param name="callerName">The caller member name.</param>
		/// <param name="sourceFile">The caller file path.</param>
		/// <param name="sourceLine">The caller line number.</param>
        internal static void ExceptionIgnored(Exception ex,
			[System.Runtime.CompilerServices.CallerMemberName] string callerName = "",
			[System.Runtime.CompilerServices.CallerFilePath] string sourceFile = "",
			[System.Runtime.CompilerServices.CallerLineNumber] int sourceLine = 0)
	    {
		    // Marks an exception the caller caught and did not rethrow. It is still written at
		    // Error level.
		    TraceException("Exception ignored", ex, new CallerContext(callerName, sourceFile, sourceLine));
	    }

	    /// <summary>
	    /// Shared by Exception and ExceptionIgnored, so both obey the Error-level switch.
	    /// </summary>
	    private static void TraceException(string message, Exception ex, CallerContext context)
        {
		    if (traceWriter?.IsEnabled(TraceLevel.Error) == true)
            {
			    traceWriter.TraceException(TraceLevel.Error, ex, message, context);
		    }
		}
	}
}
