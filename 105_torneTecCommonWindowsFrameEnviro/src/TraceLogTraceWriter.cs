/*
 * Implements the frame trace writer over a logger named "NXFrame", taken from its own logger
 * factory, which is also exposed for other consumers. Trace levels are mapped to log levels, and
 * caller details are appended when Configure enables them.
 */
using System;

using torneTec.Common.TraceLog;

namespace torneTec.Common.Windows.Frame.Environment
{
	internal class TraceLogTraceWriter : ITraceWriter
	{
		private readonly LoggerFactory loggerFactory = new LoggerFactory();

		private readonly ILogger logger;

		private bool traceCallerContext;

		internal TraceLogTraceWriter()
		{
			this.logger = this.loggerFactory.GetLogger("NXFrame");
		}

		internal ILoggerFactory LoggerFactory => this.loggerFactory;

		public bool IsEnabled(TraceLevel level)
		{
			return this.logger.IsEnabled(ToLevel(level));
		}

		public void TraceMessage(TraceLevel level, string message, CallerContext context)
		{
			if (context != null && this.traceCallerContext)
			{
				message = $"{message} [{context.MemberName}, {context.FilePath}:{context.LineNumber}]";
			}

			this.logger.Log(ToLevel(level), message);
		}

		public void TraceException(TraceLevel level, Exception exception, string message, CallerContext context)
		{
			if (context != null && this.traceCallerContext)
			{
				message = $"{message} [{context.MemberName}, {context.FilePath}:{context.LineNumber}]";
			}

			this.logger.Log(ToLevel(level), exception, message);
		}

		internal void Configure(bool traceCaller)
		{
			this.traceCallerContext = traceCaller;
		}

		/// <summary>
		/// Only Info, Warning, Error and Debug are mapped; any other level throws here, including
		/// from IsEnabled.
		/// </summary>
		private static LogLevel ToLevel(TraceLevel level)
		{
			switch (level)
			{
				case TraceLevel.Info:
					return LogLevel.Information;
				case TraceLevel.Warning:
					return LogLevel.Warning;
				case TraceLevel.Error:
					return LogLevel.Error;
				case TraceLevel.Debug:
					return LogLevel.Debug;
				default:
					throw new ArgumentOutOfRangeException(nameof(level), level, "Unknown log level");
			}
		}
	}
}
