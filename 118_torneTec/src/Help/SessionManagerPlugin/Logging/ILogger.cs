using System;

// ReSharper disable once CheckNamespace
namespace torneTec.Help.SessionManagerPlugin.Logging
{
    /// <summary>
    /// Provides methods to write log messages to a given source.
    /// </summary>
    public interface ILogger
    {
        /// <summary>
        /// Implementations in this assembly swallow write failures, so callers cannot tell whether
        /// an entry was written.
        /// </summary>
        void Log(string message, MessageType severity);
        void Log(Exception message, MessageType severity);
    }

    /// <summary>
    /// Defines severity of log messages.
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// Values start at 1, so default(MessageType) is not a named member.
        /// </summary>
        Info = 1,
        Warning = 2,
        Error = 3
    }
}
