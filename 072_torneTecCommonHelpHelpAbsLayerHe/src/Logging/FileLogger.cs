namespace torneTec.Common.Help.HelpAbsLayerHelper.Logging
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Threading;

    /// <inheritdoc />
    public class FileLogger : ILogger
    {
        /// <summary>
        /// Timestamps use a colon before the milliseconds, so a parser expecting a dot there will
        /// not read them.
        /// </summary>
        private const string LogMessageTimeStampFormat = "yyyy-MM-dd HH:mm:ss:fff";
        private const string LogMessageSeparator = "\t";

        private const string ValueUnknownClass = "UnknownClass";

        /// <summary>
        /// Flag reflecting whether to use the path to a logfile set in the constructor <see cref="FileLogger(string,bool,string)"/>.
        /// </summary>
        /// <remarks>
        /// If set to false a random filename will be generated and used in <see cref="pathToLogFile"/>.
        /// </remarks>
        private readonly bool usePathToLogfile;

        /// <summary>
        /// The environment variable to read the logging path.
        /// </summary>
        private readonly string logEnvironmentVariable;

        /// <summary>
        /// Message identifer.
        /// </summary>
        private string identifier;

        /// <summary>
        /// The path to the logfile.
        /// </summary>
        private string pathToLogFile;

        /// <summary>
        /// Flag to enable logging to file.
        /// </summary>
        private bool fileLoggingEnabled;

        /// <summary>
        /// Flag to enable logging to event viewer.
        /// </summary>
        private bool eventViewerLoggingEnabled;

        /// <summary>
        /// Initializes a new instance of the <see cref="FileLogger"/> class.
        /// </summary>
        /// <param name="logEnvironmentVariable">The environment variable to read the logging path.</param>
        /// <param name="usePathToLogfile">Flag if <code>true</code> tells the logger to use the path to the logfile set in <paramref name="pathToLogFile"/>.</param>
        /// <param name="pathToLogFile">The path to the logfile to use if <code>usePathToLogfile</code> is true.</param>
        public FileLogger(string logEnvironmentVariable, bool usePathToLogfile = false, string pathToLogFile = null)
        {
            this.logEnvironmentVariable = logEnvironmentVariable;
            this.usePathToLogfile = usePathToLogfile;
            this.pathToLogFile = pathToLogFile;

            // File logging is set up first, so the event viewer step can already write its
            // "enabled" or "disabled" line to the file.
            this.InitializeFileLogging();
            this.InitializeEventViewerLogging();
        }

        /// <summary>
        /// Initializes the file logging.
        /// </summary>
        private void InitializeFileLogging()
        {
            try
            {
                // Starts disabled, so every early return or exception below leaves file logging
                // off.
                this.fileLoggingEnabled = false;

                // parameter is wrong => abort
                if (this.usePathToLogfile && string.IsNullOrEmpty(this.pathToLogFile))
                {
                    return;
                }

                // The same process, process id and thread id appear on every line, so lines from
                // several installer processes sharing one directory can be told apart.
                var name = Process.GetCurrentProcess().ProcessName.Replace("HelpAbsLayer", string.Empty);
                var ident = Process.GetCurrentProcess().Id;
                var thCounter = Thread.CurrentThread.ManagedThreadId;
                this.identifier = $"{name} ({ident}) ({thCounter})";

                // read the environment variable
                // Where there are no machine-wide variables (Mono on Linux), the process
                // environment stands in for them.
                var logPath = Environment.OSVersion.Platform == PlatformID.Win32NT
                    ? Environment.GetEnvironmentVariable(this.logEnvironmentVariable, EnvironmentVariableTarget.Machine)
                    : Environment.GetEnvironmentVariable(this.logEnvironmentVariable);

                // no logging is intended => abort
                if (string.IsNullOrEmpty(logPath))
                {
                    return;
                }

                // The variable holds a file path, not a directory. For "C:\Logs\help.log" the
                // directory is "C:\Logs".
                var directoryName = Path.GetDirectoryName(logPath);

                // A root path such as "C:\" has no directory part, and this ends in the catch
                // below.
                if (directoryName == null)
                {
                    throw new DirectoryNotFoundException();
                }

                // create the directory if necessary
                if (!Directory.Exists(directoryName))
                {
                    Directory.CreateDirectory(directoryName);
                }

                // if no path is used, create a random filename
                if (!this.usePathToLogfile)
                {
                    // For "C:\Logs\help.log" this gives "C:\Logs\help_<guid>.log", so each
                    // instance writes its own file.
                    var fileName = Path.GetFileNameWithoutExtension(logPath);
                    var ending = Path.GetExtension(logPath);
                    var rndName = $"{fileName}_{Guid.NewGuid()}{ending}";
                    this.pathToLogFile = Path.Combine(directoryName, rndName);
                }

                // everything works - enable file logging
                this.fileLoggingEnabled = true;

                // write entry to log
                this.Log("enabled", MessageType.Info);
            }
            catch (Exception exception)
            {
                // Event log write is attempted here even when event viewer logging is not yet
                // checked; a failure of it is ignored, so the constructor still completes.
                try
                {
                    EventLog.WriteEntry(
                        "torneTec GR HelpAccess",
                        $"Unable to initialize file logging for: {this.logEnvironmentVariable}{Environment.NewLine}Error: {exception}",
                        EventLogEntryType.Error);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Initializes the event viewer logging.
        /// </summary>
        private void InitializeEventViewerLogging()
        {
            try
            {
                this.eventViewerLoggingEnabled = false;

                // SourceExists needs rights to search the event logs and can throw; the catch then
                // keeps event logging off.
                if (EventLog.SourceExists("torneTec GR HelpAccess"))
                {
                    // everything works - enable event viewer logging
                    this.eventViewerLoggingEnabled = true;

                    // write entry to log
                    this.Log("enabled", MessageType.Info);
                }
                else
                {
                    this.eventViewerLoggingEnabled = false;

                    this.Log("disabled", MessageType.Info);
                }
            }
            catch (Exception exception)
            {
                this.Log(exception, MessageType.Error);
            }
        }

        /// <summary>
        /// Writes an exception to the event viewer.
        /// </summary>
        /// <param name="exception">The exception.</param>
        private void WriteExceptionToEventLog(Exception exception)
        {
            if (!this.eventViewerLoggingEnabled)
            {
                return;
            }

            try
            {
                EventLog.WriteEntry("torneTec GR HelpAccess", exception.ToString(), EventLogEntryType.Error);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Gets the location of the caller.
        /// </summary>
        /// <returns>A <see cref="string"/> containing the namespace and name of the calling method.</returns>
        private static string GetLogLocation()
        {
            var logSource = string.Empty;

            try
            {
                // Frame 0 is this method, frame 1 is Log(string), and frame 2 is the caller. A
                // call through Log(Exception) reports Log as the caller.
                var stackTrace = new StackTrace();

                var retrievedType = stackTrace.GetFrame(2)?.GetMethod()?.DeclaringType;
                var typeOfInformation = retrievedType != null ? retrievedType.Name : ValueUnknownClass;

                var methodName = stackTrace.GetFrame(2)?.GetMethod()?.Name;
                logSource = $"{typeOfInformation}.{methodName}: ";
            }
            catch
            {
                // stack trace  or retrieving of infos not possible
            }

            return logSource;
        }

        /// <summary>
        /// Checks whether the file is locked.
        /// </summary>
        /// <param name="pathToFile">The path to the file.</param>
        /// <returns>Returns true, if the file is locked, otherwise false.</returns>
        private bool IsFileLocked(string pathToFile)
        {
            // Reports "locked" when file logging is off or the path is null, so callers skip
            // writing in both cases.
            if (!this.fileLoggingEnabled)
            {
                return true;
            }

            if (pathToFile == null)
            {
                return true;
            }

            var file = new FileInfo(pathToFile);
            FileStream stream = null;

            try
            {
                // Opening with FileShare.None fails while any other handle holds the file, which
                // counts as locked.
                stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (Exception e)
            {
                return true;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }

            return false;
        }

        /// <summary>
        /// Logs an exception.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <param name="severity">The severity of the log entry.</param>
        public void Log(Exception exception, MessageType severity)
        {
            this.Log(exception.ToString(), severity);
            this.WriteExceptionToEventLog(exception);
        }

        /// <summary>
        /// Logs a message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="severity">The severity of the log entry.</param>
        public void Log(string message, MessageType severity)
        {
            if (!this.fileLoggingEnabled)
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(this.pathToLogFile))
            {
                return;
            }

            try
            {
                // Locking on this instance serializes writes from threads sharing one logger;
                // other processes are handled only by the lock check.
                lock (this)
                {
                    // A file that is still missing is not checked, because StreamWriter creates it
                    // below.
                    if (File.Exists(this.pathToLogFile) && this.IsFileLocked(this.pathToLogFile))
                    {
                        return;
                    }

                    // Must run inside Log itself to keep the stack depth that GetLogLocation
                    // expects.
                    message = GetLogLocation() + message;

                    using (StreamWriter logger = new StreamWriter(this.pathToLogFile, true))
                    {
                        // Each line is tab-separated: timestamp, identifier, severity, caller plus
                        // message.
                        var logMessage = string.Join(
                            LogMessageSeparator,
                            DateTime.Now.ToString(LogMessageTimeStampFormat),
                            this.identifier,
                            severity,
                            message);

                        logger.WriteLine(logMessage);
                        logger.Flush();
                    }
                }
            }
            catch(Exception e)
            {
                // Write failures never reach the caller; they go to the event log only if that is
                // enabled.
                this.WriteExceptionToEventLog(e);
            }
        }
    }
}
