using System;

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessLogger.Interfaces
{
    /// <summary>
    /// Implementations write each entry at a fixed level, and a new log path affects only entries
    /// written after it is set.
    /// </summary>
    public interface IMessageLogger
    {
        /// <summary>
        /// Updates the path for the logfile
        /// </summary>
        /// <param name="newPath">Defines the path of the new logfile</param>
        void UpdateLogPath(string newPath);

        /// <summary>
        /// Writes a certain info to the logfile.
        /// </summary>
        void LogInfo(string message);

        /// <summary>
        /// Writes a certain error to the logfile.
        /// </summary>
        void LogError(Exception ex, string message);

        /// <summary>
        /// Writes a certain error to the logfile.
        /// </summary>
        void LogError(string message);

        /// <summary>
        /// Writes a certain warning to the logfile.
        /// </summary>
        void LogWarning(string message);
    }
}
