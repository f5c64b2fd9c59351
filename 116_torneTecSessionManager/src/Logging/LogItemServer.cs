/*
 * Appends each log entry as one timestamped line to a file in the data folder, and also to a
 * custom file when the writing thread is the one registered through WriteToCustomLogFile. Writes
 * are serialized by a lock, skipped while Enabled is false, and an IOException drops the entry
 * instead of reaching the caller.
 */
using System;
using System.IO;

namespace torneTec.SessionManager.Logging
{
    /// <summary>
    /// The built-in logger, used when NLog cannot be used: appends each entry as one line to
    /// <c>&lt;data folder&gt;/Log/SessionManager.builtin.log</c>.
    /// </summary>
    internal class LogItemServer : Logger
    {
        /// <summary>
        /// Keeps lines from different threads from interleaving in the file.
        /// </summary>
        private readonly object lockObject = new object();

        internal LogItemServer()
        {
            LogFilePath = Path.Combine(Constants.ProgramDataTornetecInstallationManagerDataFolder, "Log", "SessionManager.builtin.log");
        }

        public override string LogFilePath { get; protected set; }

        private string customLogFile;
        private int customThreadId;

        /// <summary>
        /// Each call replaces both the custom file and its thread; lines are copied there in
        /// addition to the main log.
        /// </summary>
        internal override void WriteToCustomLogFile(string customLogFileName, int relevantThreadId)
        {
            customLogFile = customLogFileName;
            customThreadId = relevantThreadId;
        }

        private void Write(string level, string message)
        {
            if (!Enabled)
            {
                return;
            }
            string line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.ffff} {level} {message}{Environment.NewLine}";
            lock (lockObject)
            {
                try
                {
                    // Created on each write, so the Log folder may be deleted while running.
                    Directory.CreateDirectory(Path.GetDirectoryName(LogFilePath));
                    File.AppendAllText(LogFilePath, line);
                    if (customLogFile != null && customThreadId == Environment.CurrentManagedThreadId)
                    {
                        File.AppendAllText(customLogFile, line);
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        public override void LogError(string message) => Write("ERROR", message);

        /// <summary>
        /// The exception's text follows the message on a new line; a non-error is logged as WARN.
        /// </summary>
        public override void LogException(bool error, string message, Exception ex) => Write(error ? "ERROR" : "WARN", message + Environment.NewLine + ex);

        public override void LogInfo(string message) => Write("INFO", message);

        public override void LogUserResponse(string message, bool error, string userResponse) =>
            Write(error ? "ERROR" : "INFO", message + ". UserResponse: " + userResponse);
    }
}
