using System;
using System.Diagnostics;
using System.IO;

// ReSharper disable once CheckNamespace
namespace torneTec.Help.SessionManagerPlugin.Logging
{
    /// <summary>
    /// Writes log entries into a file. Each log file will have its individual name provided by filename parameter.
    /// </summary>
    public class FileLogger : ILogger
    {
        // respect format for Excel (force-)import
        private const string LogMessageTimeStampFormat = "yyyy-MM-dd HH:mm:ss:fff";
        /// <summary>
        /// Each instance writes to exactly one file; callers build a new name per instance.
        /// </summary>
        private readonly string logfile;
        private string identifier;
        private readonly bool enabled;

        public FileLogger(string logfile)
        {
            this.logfile = logfile;
            identifier = string.Empty;
            // When this is false, every later Log call returns without writing.
            this.enabled = Initialize();
        }

        /// <summary>
        /// Stamps entries with the process name and id, and makes sure the parent folder exists.
        /// Exceptions from CreateDirectory are not caught here and surface from the constructor.
        /// </summary>
        private bool Initialize()
        {
            var process = Process.GetCurrentProcess();
            identifier = $"{process.ProcessName} ({process.Id})";

            // create, if not existent
            if (!File.Exists(this.logfile))
            {
                // ReSharper disable once AssignNullToNotNullAttribute - directory exist check
                var directory = Path.GetDirectoryName(this.logfile);
                // A bare root path has no parent directory; logging is then disabled for this
                // instance.
                if (directory == null)
                {
                    return false;
                }

                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }
            }

            return true;
        }

        /// <summary>
        /// Writes a log entry into a log file.
        /// </summary>
        /// <param name="message">The log message.</param>
        /// <param name="severity">The severity/type of the message.</param>
        public void Log(string message, MessageType severity)
        {
            if (!this.enabled)
            {
                return;
            }

            try
            {
                // Serializes writers within this process only; other processes are detected by the
                // lock probe below.
                lock (this)
                {
                    if (File.Exists(this.logfile))
                    {
                        // If another handle holds the file, the entry is dropped, not queued or
                        // retried.
                        if (IsFileLocked(this.logfile))
                        {
                            return;
                        }
                    }

                    // Must run from inside Log so that frame 2 of the stack trace is the caller of
                    // Log.
                    message = GetLogLocation() + message;
                    using var fileStream = new StreamWriter(this.logfile, true);
                    // Tab-separated columns: timestamp, process, severity, message.
                    var fullDetailsMessage = string.Join("\t", DateTime.Now.ToString(LogMessageTimeStampFormat), identifier, severity, message);
                    fileStream.WriteLine(fullDetailsMessage);
                    fileStream.Flush();
                }
            }
            catch (Exception)
            {
                // access issues?
            }
        }

        /// <summary>
        /// Calls through the string overload, which adds one stack frame, so the location recorded
        /// is this method, not the caller.
        /// </summary>
        public void Log(Exception exception, MessageType severity)
        {
            Log(exception.ToString(), severity);
        }

        /// <summary>
        /// Returns the class- and method-name of the calling method.
        /// </summary>
        private static string GetLogLocation()
        {
            var logLocation = string.Empty;
            try
            {
                var trace = new StackTrace();
                var className = "<UnknownClass>";
                // Frame 0 is GetLogLocation, frame 1 is Log, frame 2 is the caller. Inlining can
                // shift these frames.
                var declaringType = trace.GetFrame(2)?.GetMethod()?.DeclaringType;
                if (declaringType != null)
                {
                    className = declaringType.Name;
                }

                var methodName = trace.GetFrame(2)?.GetMethod()?.Name;
                logLocation = className + "." + methodName + ": ";
            }
            catch (Exception)
            {
                //method name is not that critical
            }

            return logLocation;
        }

        /// <summary>
        /// Opens the file with FileShare.None; any failure, including a missing file, counts as
        /// locked.
        /// </summary>
        private static bool IsFileLocked(string pathToFile)
        {
            FileInfo file = new FileInfo(pathToFile);
            FileStream? stream = null;

            try
            {
                stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (Exception)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                stream?.Close();
            }

            //file is not locked
            return false;
        }
    }
}
