using System;
using System.Collections.Concurrent;
using System.Diagnostics;

namespace torneTec.Common.TraceLog
{
    /// <summary>
    /// Levels of a log message, from the most verbose to the most severe.
    /// </summary>
    public enum LogLevel
    {
        Trace,
        Debug,
        Information,
        Warning,
        Error,
        Critical,
        None,
        L_DEBUG = Debug,
        L_INFO = Information,
        L_WARN = Warning,
        L_ERROR = Error,
    }

    /// <summary>
    /// A named logger.
    /// </summary>
    public interface ILogger
    {
        string Name { get; }

        bool IsEnabled(LogLevel level);

        void Log(LogLevel level, string message);
    }

    /// <summary>
    /// Hands out the named loggers of a process.
    /// </summary>
    public interface ILoggerFactory
    {
        ILogger GetLogger(string name);
    }

    /// <summary>
    /// Shorthands for the levels.
    /// </summary>
    public static class LoggerExtensions
    {
        public static void Debug(this ILogger logger, string message) => logger.Log(LogLevel.Debug, message);

        public static void Info(this ILogger logger, string message) => logger.Log(LogLevel.Information, message);

        public static void Warning(this ILogger logger, string message) => logger.Log(LogLevel.Warning, message);

        public static void Error(this ILogger logger, string message) => logger.Log(LogLevel.Error, message);

        public static void Error(this ILogger logger, Exception exception, string message) => logger.Log(LogLevel.Error, $"{message}: {exception}");

        public static void Log(this ILogger logger, LogLevel level, Exception exception, string message) => logger.Log(level, $"{message}: {exception}");
    }

    /// <summary>
    /// The product's trace log (its own assembly, missing from the sources; written from its
    /// callers): loggers by name that write their messages at or above the minimum level to the
    /// trace listeners, as "time [level] name: message".
    /// </summary>
    public class LoggerFactory : ILoggerFactory
    {
        private readonly ConcurrentDictionary<string, Logger> loggers = new ConcurrentDictionary<string, Logger>();

        /// <summary>The least level that is written; Information unless set.</summary>
        public LogLevel MinimumLevel { get; set; } = LogLevel.Information;

        public ILogger GetLogger(string name) => loggers.GetOrAdd(name ?? string.Empty, n => new Logger(this, n));

        private sealed class Logger : ILogger
        {
            private readonly LoggerFactory factory;

            internal Logger(LoggerFactory factory, string name)
            {
                this.factory = factory;
                Name = name;
            }

            public string Name { get; }

            public bool IsEnabled(LogLevel level) => level != LogLevel.None && level >= factory.MinimumLevel;

            public void Log(LogLevel level, string message)
            {
                if (IsEnabled(level))
                {
                    Trace.WriteLine($"{DateTime.Now:O} [{level}] {Name}: {message}");
                }
            }
        }
    }
}
