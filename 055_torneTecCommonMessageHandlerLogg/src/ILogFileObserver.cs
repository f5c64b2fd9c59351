/*
 * Contract for watching log files while they are written: events report sessions starting and
 * closing and messages written or lost, and open sessions can be listed, read or dropped.
 */
using System;
using System.Collections.Generic;

namespace torneTec.Common.MessageHandler.Logging
{
    public interface ILogFileObserver : IDisposable
    {
        bool WaitForEvent(int timeout);
        event Action<ILogSession> SessionStarted;
        event Action<ILogSession> SessionClosed;
        event Action<IReadOnlyList<ILogMessage>> MessagesWritten;
        event Action<ILogSession> MessagesLost;
        void StopObserving(ILogSession session);
        IReadOnlyList<ILogSession> OpenSessions { get; }
        ILogFileReader CreateOpenSessionsReader();
        Diagnostics.ITraceWriter TraceWriter { get; set; }
    }
} // namespace
