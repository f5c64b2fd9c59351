// The setup generator's logger, written from the calls of the bootstrapper (005): one instance
// that writes every message to a log file and/or the console through NLog, with the layouts
// that the caller hands to InitWithLayout.
using System;
using System.Text;
using NLog;
using NLog.Config;
using NLog.Targets;

namespace torneTec.SetupGen.Logging
{
    /// <summary>Where the log goes.</summary>
    [Flags]
    public enum Modes
    {
        None = 0,
        File = 1,
        Console = 2
    }

    /// <summary>The lowest level that a destination writes.</summary>
    public enum LoggingLevel
    {
        Trace,
        Debug,
        Info,
        Warn,
        Error,
        Fatal,
        Off
    }

    public sealed class Logger
    {
        private static readonly Logger instance = new Logger();
        private readonly LogFactory factory = new LogFactory();
        private NLog.Logger logger;
        private FileTarget fileTarget;
        private ConsoleTarget consoleTarget;
        private LoggingConfiguration configuration;

        private Logger()
        {
        }

        public static Logger Instance
        {
            get { return instance; }
        }

        /// <summary>The full path of the log file, empty before InitWithLayout.</summary>
        public string LogFile { get; private set; } = string.Empty;

        /// <summary>
        /// Sets up the destinations named in <paramref name="modes"/>: a file <paramref name="logFileName"/>
        /// (its folder is created) and the console, each with its NLog layout. Both start at level Trace.
        /// </summary>
        public void InitWithLayout(Modes modes, string logFileName, string loggerName, string archiveFileName, Encoding encoding, string fileLayout, string consoleLayout)
        {
            configuration = new LoggingConfiguration(factory);
            fileTarget = null;
            consoleTarget = null;
            if ((modes & Modes.File) == Modes.File && !string.IsNullOrEmpty(logFileName))
            {
                string dir = System.IO.Path.GetDirectoryName(logFileName);
                if (!string.IsNullOrEmpty(dir))
                    System.IO.Directory.CreateDirectory(dir);
                fileTarget = new FileTarget("file") { FileName = logFileName, Layout = fileLayout, Encoding = encoding ?? Encoding.UTF8 };
                if (!string.IsNullOrEmpty(archiveFileName))
                    fileTarget.ArchiveFileName = archiveFileName;
                configuration.AddRule(NLog.LogLevel.Trace, NLog.LogLevel.Fatal, fileTarget);
                LogFile = logFileName;
            }
            if ((modes & Modes.Console) == Modes.Console)
            {
                consoleTarget = new ConsoleTarget("console") { Layout = consoleLayout, StdErr = true };
                configuration.AddRule(NLog.LogLevel.Trace, NLog.LogLevel.Fatal, consoleTarget);
            }
            factory.Configuration = configuration;
            logger = factory.GetLogger(string.IsNullOrEmpty(loggerName) ? "Logger" : loggerName);
        }

        /// <summary>Sets the lowest level that the destinations in <paramref name="modes"/> write.</summary>
        public void SetLogLevel(Modes modes, LoggingLevel level)
        {
            if (configuration == null)
                return;
            foreach (LoggingRule rule in configuration.LoggingRules)
            {
                bool isFile = fileTarget != null && rule.Targets.Contains(fileTarget);
                bool isConsole = consoleTarget != null && rule.Targets.Contains(consoleTarget);
                if ((isFile && (modes & Modes.File) == Modes.File) || (isConsole && (modes & Modes.Console) == Modes.Console))
                {
                    if (level == LoggingLevel.Off)
                        rule.DisableLoggingForLevels(NLog.LogLevel.Trace, NLog.LogLevel.Fatal);
                    else
                        rule.SetLoggingLevels(NLog.LogLevel.FromOrdinal((int)level), NLog.LogLevel.Fatal);
                }
            }
            factory.ReconfigExistingLoggers();
        }

        public void LogTraceMessage(string message, params object[] args) { Write(NLog.LogLevel.Trace, message, args); }
        public void LogInfoMessage(string message, params object[] args) { Write(NLog.LogLevel.Info, message, args); }
        public void LogWarningMessage(string message, params object[] args) { Write(NLog.LogLevel.Warn, message, args); }
        public void LogErrorMessage(string message, params object[] args) { Write(NLog.LogLevel.Error, message, args); }

        /// <summary>Logs the exception's message and its full stack trace as an error.</summary>
        public void LogErrorException(Exception exception)
        {
            if (exception == null)
                return;
            Write(NLog.LogLevel.Error, exception.GetType().FullName + ": " + exception.Message, null);
            Write(NLog.LogLevel.Error, "Stack trace: " + GetFullStackTrace(exception), null);
        }

        /// <summary>The stack traces of the exception and all its inner exceptions, outermost first.</summary>
        public string GetFullStackTrace(Exception exception)
        {
            StringBuilder trace = new StringBuilder();
            for (Exception current = exception; current != null; current = current.InnerException)
            {
                if (trace.Length > 0)
                    trace.AppendLine().Append("--- inner exception ").Append(current.GetType().FullName).Append(": ").Append(current.Message).AppendLine(" ---");
                trace.Append(current.StackTrace);
            }
            return trace.ToString();
        }

        private void Write(NLog.LogLevel level, string message, object[] args)
        {
            string text = message ?? string.Empty;
            if (args != null && args.Length > 0)
            {
                try
                {
                    text = string.Format(text, args);
                }
                catch (FormatException)
                {
                    text = text + " " + string.Join(" ", args);
                }
            }
            if (logger != null)
                logger.Log(typeof(Logger), new LogEventInfo(level, logger.Name, text));
        }
    }
}
