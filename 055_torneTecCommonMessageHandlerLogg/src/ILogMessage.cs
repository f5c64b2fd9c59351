/*
 * Defines a contract for one log entry, carrying its severity, local and UTC timestamps, module
 * and message numbers, thread, text and owning session.
 */
namespace torneTec.Common.MessageHandler.Logging
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;

    /// <summary>
    /// Entries must support equality and ordering through both generic and non-generic interfaces,
    /// so they can be compared and sorted.
    /// </summary>
    public interface ILogMessage : IEquatable<ILogMessage> , IComparable<ILogMessage>, IComparable
    {
        Severity Severity { get; }

        DateTime TimeStamp { get; }

        DateTime UtcTimeStamp { get; }

        int MainModuleNumber { get; }

        int SubmoduleNumber { get; }

        int MessageCode { get; }

        int ThreadId { get; }

        string ModuleName { get; }

        string MessageText { get; }

        ILogSession Session { get; }

        bool IsStartMessage { get; }

        bool IsStopMessage { get; }
    }
}
