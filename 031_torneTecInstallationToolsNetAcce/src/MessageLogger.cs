using torneTec.InstallationTools.NetAccessCollector.NetAccessLogger.Interfaces;
using NLog;
using NLog.Targets;
using System;
using System.Globalization;

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessLogger
{
    /// <summary>
    /// Responsible for logging entries with NLog
    /// </summary>
    public class MessageLogger : IMessageLogger
    {
        private ILogger _logger;

        /// <summary>
        /// Constructor of the MessageLogger class
        /// </summary>
        /// <param name="logger">NLog logger used for writing the entries</param>
        public MessageLogger(ILogger logger)
        {
            _logger = logger;
        }

        /// <summary>
        /// Updates the path for the logfile
        /// </summary>
        /// <param name="newPath">Defines the path of the new logfile</param>
        public void UpdateLogPath(string newPath)
        {
            var logFile = LogManager.Configuration.FindTargetByName<FileTarget>("logfile");
            // Only a file target named "logfile" in the NLog configuration is redirected; without
            // one the path change is silently ignored.
            if (null != logFile)
            {
                // The date is taken once, when the path is set, so the file name does not roll
                // over at midnight; 2024-03-05 gives "NetAccessCollectorLog_2024-03-05.log" under
                // newPath.
                logFile.FileName = newPath + "/NetAccessCollectorLog_" + DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + ".log";
                // Loggers already created keep their old target settings until they are
                // reconfigured, so this call is needed for the new file name to take effect.
                LogManager.ReconfigExistingLoggers();
            }
        }

        /// <summary>
        /// Writes a certain info to the logfile.
        /// </summary>
        public void LogInfo(string message)
        {
            LogEventInfo eventToPublish = new LogEventInfo(LogLevel.Info, _logger.Name, message);

            // Passing this type as the wrapper lets NLog skip these frames when it resolves the
            // caller's call site.
            _logger.Log(typeof(MessageLogger), eventToPublish);
        }

        /// <summary>
        /// Writes a certain error to the logfile.
        /// </summary>
        public void LogError(Exception ex, string message)
        {
            LogEventInfo eventToPublish = new LogEventInfo(LogLevel.Error, _logger.Name, message);
            // The exception is attached to the event rather than formatted into the message, so
            // the layout decides how it is written.
            eventToPublish.Exception = ex;

            _logger.Log(typeof(MessageLogger), eventToPublish);
        }

        /// <summary>
        /// Writes a certain error to the logfile.
        /// </summary>
        public void LogError(string message)
        {
            LogEventInfo eventToPublish = new LogEventInfo(LogLevel.Error, _logger.Name, message);

            _logger.Log(typeof(MessageLogger), eventToPublish);
        }

        /// <summary>
        /// Writes a certain warning to the logfile.
        /// </summary>
        public void LogWarning(string message)
        {
            LogEventInfo eventToPublish = new LogEventInfo(LogLevel.Warn, _logger.Name, message);

            _logger.Log(typeof(MessageLogger), eventToPublish);
        }
    }
}
