// Interfaces of the session manager, written from their callers (no part holds them).
using System;
using System.Collections.Generic;

namespace torneTec.SessionManager.Interfaces
{
    /// <summary>One entry of a log.</summary>
    public interface ILogItem
    {
        DateTime Time { get; }
        string Message { get; }
        bool IsError { get; }
    }

    /// <summary>Log of the session manager.</summary>
    public interface ILogging
    {
        bool Enabled { get; set; }
        IEnumerable<ILogItem> LogItems { get; }
        string LogFilePath { get; }
        bool Save();
        bool SaveAs(string path);
        void LogError(string message);
        void LogException(bool error, string message, Exception ex);
        void LogInfo(string message);
        void LogUserResponse(string message, bool error, string userResponse);
    }
}

namespace torneTec.SessionManagerInterfaces
{
    /// <summary>One entry of a log (older interface namespace).</summary>
    public interface ILogItem
    {
        DateTime Time { get; }
        string Message { get; }
        bool IsError { get; }
    }

    /// <summary>Log of the session manager (older interface namespace).</summary>
    public interface ILogging
    {
        bool Enabled { get; set; }
        IEnumerable<ILogItem> LogItems { get; }
        string LogFilePath { get; }
        bool Save();
        bool SaveAs(string path);
        void LogError(string message);
        void LogException(bool error, string message, Exception ex);
        void LogInfo(string message);
        void LogUserResponse(string message, bool error, string userResponse);
    }
}
