using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using System;

namespace torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection
{
    /// <summary>
    /// Console logger implementation
    /// </summary>
    /// <seealso cref="torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.IMessageLogger" />
    public class ConsoleLogger : IMessageLogger
    {
        /// <summary>
        /// Gets the log file.
        /// </summary>
        /// <value>
        /// The log file.
        /// </value>
        public string LogFile
        {
            get;
        }

        /// <summary>
        /// Gets or sets the log folder.
        /// </summary>
        /// <value>
        /// The log folder.
        /// </value>
        public string LogFolder
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the timestamp.
        /// </summary>
        /// <value>
        /// The timestamp.
        /// </value>
        public string Timestamp
        {
            get;
        }

        /// <summary>
        /// Gets or sets the error count.
        /// </summary>
        /// <value>
        /// The error count.
        /// </value>
        public int ErrorCount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the warn count.
        /// </summary>
        /// <value>
        /// The warn count.
        /// </value>
        public int WarnCount
        {
            get;
            set;
        }

        /// <summary>
        /// Logs the information.
        /// </summary>
        /// <param name="message">The message.</param>
        public void LogInfo(string message)
        {
            // A null message writes an empty line.
            Console.Out.WriteLine(message);
        }

        /// <summary>
        /// Logs the debug.
        /// </summary>
        /// <param name="message">The message.</param>
        public void LogDebug(string message)
        {
            // Debug messages are never filtered here. They are written to standard output exactly
            // like information messages.
            Console.Out.WriteLine(message);
        }

        /// <summary>
        /// Logs the warning.
        /// </summary>
        /// <param name="message">The message.</param>
        public void LogWarning(string message)
        {
            // Warnings and errors go to standard error, so redirecting standard output alone
            // captures neither of them.
            Console.Error.WriteLine(message);
        }

        /// <summary>
        /// Logs the error.
        /// </summary>
        /// <param name="message">The message.</param>
        public void LogError(string message)
        {
            Console.Error.WriteLine(message);
        }

        /// <summary>
        /// Logs the error.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <param name="message">The message.</param>
        public void LogError(Exception exception, string message)
        {
            // The exception is formatted with its ToString, so its type, message, stack trace and
            // any inner exceptions follow the message on a new line. A null exception or message
            // is formatted as empty text rather than throwing.
            Console.Error.WriteLine("{0}{1}{2}", message, Environment.NewLine, exception);
        }

        /// <summary>
        /// Logs a message like <see cref="LogInfo"/>.
        /// </summary>
        public void Log(string message)
        {
            Console.Out.WriteLine(message);
        }

        /// <summary>
        /// The console is written at once; there is nothing to buffer.
        /// </summary>
        public void StartBuffering()
        {
        }

        public void StopBuffering()
        {
        }

        /// <summary>
        /// This tool shows no progress bar.
        /// </summary>
        public void UpdateProgressInfo(string caption, double value)
        {
        }

        public void StartProgressBarAndTimer(string caption, double value, string text)
        {
        }

        public string GetMasterSetupLogFolder(string dvdId) => System.IO.Path.Combine(LogFolder ?? string.Empty, dvdId ?? string.Empty);

        public string GetPatchInstallerLogFolder(string patchGuid) => System.IO.Path.Combine(LogFolder ?? string.Empty, patchGuid ?? string.Empty);
    }
}
