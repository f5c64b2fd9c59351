/*
 * Defines a contract for a logging session, holding product name, metadata, process id, start and
 * close times in local and UTC form, and timezone details.
 */
namespace torneTec.Common.MessageHandler.Logging
{
    using System;
    using System.Collections.Generic;

    public interface ILogSession
    {
        string ProductName { get; }

        Dictionary<string, string> Metadata { get; }

        int ProcessId { get; }

        DateTime StartTime { get; }

        DateTime UtcStartTime { get; }

        DateTime CloseTime { get; }

        DateTime UtcCloseTime { get; }

        TimeSpan TimezoneOffset { get; }

        string TimezoneName { get; }

        /// <summary>
        /// Converts a UTC time into the session's time.
        /// </summary>
        DateTime ToSessionTime(DateTime utcTime);

        bool IsValid { get; }

        bool IsOpen { get; }

        int SessionId { get; }
    }
}
