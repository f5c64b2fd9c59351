using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

using torneTec.AutosarCompare.Core.Messages;

namespace torneTec.AutosarCompare.Core.Console;

/// <summary>
/// Routes console messages to a client writer chosen by the current Task's id. Outside a Task,
/// nothing is registered and nothing is sent.
/// </summary>
public class ConsoleHostClientLogger : IConsoleHostClientLogger
{
    /// <summary>
    /// A plain Dictionary; every access to it is made while holding a lock on it.
    /// </summary>
    private readonly Dictionary<int, TextWriter> taskSpecificLoggers = new();

    /// <summary>
    /// Register <paramref name="connectionOut"/> as the log sink for the current <see cref="Task"/>.
    /// </summary>
    /// <remarks>
    /// You can only register a single log sink per <see cref="Task"/>, i.e.
    /// consecutive calls override the previous value and the last call to
    /// <see cref="UnregisterClient"/> will remove all connections. Be
    /// careful not to override the value accidentally.
    /// </remarks>
    /// <param name="connectionOut">Text writer to remote console output, usually the console of the client on the other side of the socket connection</param>
    public void RegisterClient(TextWriter connectionOut)
    {
        // Outside a Task there is no key to register under, so the call does nothing.
        if (!Task.CurrentId.HasValue) return;

        // Override any previously registered output stream here
        lock (taskSpecificLoggers) taskSpecificLoggers[Task.CurrentId.Value] = connectionOut;
    }

    /// <summary>
    /// Removes the output logger for the current <see cref="Task"/>.
    /// </summary>
    public void UnregisterClient()
    {
        if (!Task.CurrentId.HasValue) return;

        lock (taskSpecificLoggers) taskSpecificLoggers.Remove(Task.CurrentId.Value);
    }

    /// <summary>
    /// A scoped wrapper around <see cref="RegisterClient"/> and <see cref="UnregisterClient"/>.
    /// </summary>
    /// <returns>Provide this to a using statement, dispose it after you are done with logging</returns>
    public IDisposable LogToConsoleHost() => new Suspender(this);

    /// <summary>
    /// Write a <paramref name="message"/> with the given <paramref name="severity"/>.
    /// Check the return value to determine if the message was sent.
    /// </summary>
    /// <param name="severity">Log/Message severity</param>
    /// <param name="message">Message text of the log entry</param>
    /// <returns><see langword="True"/> if the message was sent, <see langword="false"/> otherwise.</returns>
    public bool WriteMessage(Severity severity, string message)
    {
        // The message is dropped, and false is returned, when no Task is running or when nothing
        // is registered for it.
        TextWriter connectionOut;
        lock (this.taskSpecificLoggers)
        {
            if (!Task.CurrentId.HasValue || !this.taskSpecificLoggers.TryGetValue(Task.CurrentId.Value, out connectionOut))
            {
                return false;
            }
        }

        connectionOut.WriteLine(Format(severity, message));
        return true;
    }

    /// <summary>
    /// Produces the form "2024-01-31 13:45:12.3456 [Warn] text", using local time with four
    /// fractional digits.
    /// </summary>
    public static string Format(Severity severity, string text)
    {
        // Do not use the native log level from Severity.Info because that would map to LogLevel.Debug,
        // but for the UI we want users to see the message which is hence mapped to the UI log level.
        var uiLogLevel = EnumConversion.ToLogLevel(severity);

        // Use "Warn" instead of "Warning" to be consistent with the CTyp2 version.
        var immutableTypeLogLevelName = uiLogLevel == Common.TraceLog.LogLevel.Warning ? "Warn" : uiLogLevel.ToString();

        // Log exactly as Common.Winforms.Logging.LogViewControl.LogEvent does, but without
        // the origin, because we cannot transport it yet over the socket connection
        return $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.ffff} [{immutableTypeLogLevelName}] {text}";
    }

    /// <summary>
    /// A scoped swapout of the active sinks of log messages until the connection is re-established.
    /// </summary>
    private class Suspender : IDisposable
    {
        /// <summary>
        /// While a Suspender is alive, messages from the suspending task go nowhere.
        /// </summary>
        private readonly ConsoleHostClientLogger owner;
        private readonly int? taskId;
        private readonly TextWriter? logger;

        public Suspender(ConsoleHostClientLogger owner)
        {
            this.owner = owner;
            // The writer is removed only if one was registered; otherwise Dispose has nothing to
            // restore.
            lock (this.owner.taskSpecificLoggers)
            {
                if (Task.CurrentId.HasValue &&
                    this.owner.taskSpecificLoggers.TryGetValue(Task.CurrentId.Value, out var logger))
                {
                    this.taskId = Task.CurrentId;
                    this.logger = logger;
                    this.owner.taskSpecificLoggers.Remove(this.taskId.Value);
                }
            }
        }

        public void Dispose()
        {
            if (this.taskId.HasValue)
            {
                // Puts the saved writer back, overwriting anything registered in the meantime.
                lock (owner.taskSpecificLoggers) owner.taskSpecificLoggers[this.taskId.Value] = this.logger!;
            }
        }
    }
}
