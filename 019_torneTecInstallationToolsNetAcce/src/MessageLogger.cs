/*
 * Wraps an injected NLog logger so that each message becomes a LogEventInfo at a fixed level, and
 * can point the "logfile" file target at a new folder. Callers use UpdateLogPath to redirect
 * output, then log through the level methods.
 */
using System;
using System.Globalization;
using torneTec.InstallationTools.NetAccessCollector.NetAccessLogger.Interfaces;
using NLog;
using NLog.Targets;

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessLogger
{
    public class MessageLogger : IMessageLogger
    {
        private readonly ILogger logger;

        public MessageLogger(ILogger logger)
        {
            this.logger = logger;
        }

        public void UpdateLogPath(string newPath)
        {
            // Does nothing when no NLog configuration is loaded or it has no FileTarget named
            // "logfile".
            var fileTarget = NLog.LogManager.Configuration?.FindTargetByName<FileTarget>("logfile");
            if (fileTarget != null)
            {
                // The date is computed once, here, in invariant yyyy-MM-dd form, so the file name
                // keeps this date until the path is updated again.
                fileTarget.FileName = $"{newPath}/NetAccessCollectorLog_{DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)}.log";

                // Existing loggers are refreshed so they pick up the changed target.
                NLog.LogManager.ReconfigExistingLoggers();
            }
        }

        public void LogInfo(string message)
        {
            // Passing typeof(MessageLogger) as the wrapper type lets NLog skip this class when it
            // records the call site.
            logger.Log(typeof(MessageLogger), new LogEventInfo(LogLevel.Info, logger.Name, message));
        }

        public void LogError(Exception ex, string message)
        {
            var eventInfo = new LogEventInfo(LogLevel.Error, logger.Name, message)
            {
                Exception = ex
            };
            logger.Log(typeof(MessageLogger), eventInfo);
        }

        public void LogError(string message)
        {
            logger.Log(typeof(MessageLogger), new LogEventInfo(LogLevel.Error, logger.Name, message));
        }

        public void LogWarning(string message)
        {
            logger.Log(typeof(MessageLogger), new LogEventInfo(LogLevel.Warn, logger.Name, message));
        }
    }
}
