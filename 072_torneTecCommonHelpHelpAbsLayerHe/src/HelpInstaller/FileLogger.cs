namespace torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using Logging;

    /// <summary>
    /// The <see cref="FileLogger"/> class provides functionality to write to a log file.
    /// </summary>
    public class FileLogger : ILogger
    {
        private const string LogMessageTimeStampFormat = "yyyy-MM-dd HH:mm:ss:fff";

        private const string UnknownCallingClass = "<UnknownClass>";

        private readonly string pathToLogFile;

        private readonly bool enabledLogging;

        private string identifier;

        /// <summary>
        /// Initializes a new instance of the <see cref="FileLogger"/> class.
        /// </summary>
        /// <param name="pathToLogFile">The <see cref="string"/> literal to the path of the log file.</param>
        public FileLogger(string pathToLogFile)
        {
            // no logging wanted - abort
            if (string.IsNullOrWhiteSpace(pathToLogFile))
            {
                this.enabledLogging = false;
                return;
            }

            this.pathToLogFile = pathToLogFile;

            this.enabledLogging = this.Initialize();
        }

        /// <summary>
        /// Initializes this instance of the <see cref="FileLogger"/> class.
        /// </summary>
        public bool Initialize()
        {
            var process = Process.GetCurrentProcess();
            // Unlike the framework logger, the identifier has no thread id.
            this.identifier = $"{process.ProcessName} ({process.Id})";

            // check if the file exists
            if (!File.Exists(this.pathToLogFile))
            {
                // if not create this directory
                var directoryName = Path.GetDirectoryName(this.pathToLogFile);

                // A root path has no directory part, which turns logging off.
                if (directoryName == null)
                {
                    return false;
                }

                if (directoryName.Length > 0 && !Directory.Exists(directoryName))
                {
                    Directory.CreateDirectory(directoryName);
                }
            }

            return true;
        }

        /// <inheritdoc />
        public void Log(string message, MessageType severity)
        {
            if (!this.enabledLogging)
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(this.pathToLogFile))
            {
                return;
            }

            try
            {
                // Serializes threads using this instance; other processes are handled by the lock
                // check.
                lock (this)
                {
                    if (File.Exists(this.pathToLogFile) && IsFileLocked(this.pathToLogFile))
                    {
                        return;
                    }

                    // Stays in Log so frame 2 in GetLogLocation is the caller of Log.
                    message = GetLogLocation() + message;

                    using (var logger = new StreamWriter(this.pathToLogFile, true))
                    {
                        var logMessage = string.Join(
                                "\t",
                                DateTime.Now.ToString(LogMessageTimeStampFormat),
                                this.identifier,
                                severity,
                                message);

                        logger.WriteLine(logMessage);
                        logger.Flush();
                    }
                }
            }
            catch (Exception exception)
            {
            }
        }

        /// <inheritdoc />
        public void Log(Exception exception, MessageType severity)
        {
            this.Log(exception.ToString(), severity);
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
                var stackTrace = new StackTrace();

                var retrievedType = stackTrace.GetFrame(2)?.GetMethod()?.DeclaringType;
                var typeOfInformation = retrievedType != null ? retrievedType.Name : UnknownCallingClass;

                var methodName = stackTrace.GetFrame(2)?.GetMethod()?.Name;
                logSource = $"{typeOfInformation}.{methodName}: ";
            }
            catch (Exception exception)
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
        private static bool IsFileLocked(string pathToFile)
        {
            var file = new FileInfo(pathToFile);
            FileStream stream = null;

            try
            {
                // Exclusive open fails while another handle is open, which counts as locked.
                stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (Exception exception)
            {
                return true;
            }
            finally
            {
                stream?.Close();
            }

            return false;
        }
    }
}
