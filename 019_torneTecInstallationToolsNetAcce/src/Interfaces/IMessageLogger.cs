/*
 * Declares logging at info, warning and error levels, with or without an exception, and moving the
 * log file folder.
 */
using System;

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessLogger.Interfaces
{
    public interface IMessageLogger
    {
        void UpdateLogPath(string newPath);

        void LogInfo(string message);

        void LogError(Exception ex, string message);

        void LogError(string message);

        void LogWarning(string message);
    }
}
