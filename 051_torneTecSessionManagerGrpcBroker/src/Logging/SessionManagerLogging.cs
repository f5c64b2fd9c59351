using System;
using Microsoft.Extensions.Logging;

namespace torneTec.SessionManager.Grpc.Broker.Logging
{
    /// <summary>
    /// This sealed class implements the <c>ILogger</c> interface with writing into existing <c>Logger</c>.
    /// </summary>
    public sealed class SessionManagerLogger : ILogger
    {
        /// <summary>
        ///   <para>
        ///     Begins a logical operation scope. </para>
        /// </summary>
        /// <typeparam name="TState"><para>
        ///     The type of the state to begin scope for. </para></typeparam>
        /// <param name="state"><para>
        ///     The identifier for the scope. </para></param>
        /// <returns><para>
        ///   An IDisposable that ends the logical operation scope on dispose. </para></returns>
        IDisposable ILogger.BeginScope<TState>(TState state)
        {
            // Scopes are not supported; returning null relies on callers that tolerate a null
            // scope.
            return null;
        }

        /// <summary>
        ///   <para>
        ///     Checks if the given <paramref name="logLevel" />
        ///     is enabled. </para>
        /// </summary>
        /// <param name="logLevel"><para>
        ///     level to be checked. </para></param>
        /// <returns><para>
        ///   <see langword="true" /> if enabled. </para></returns>
        public bool IsEnabled(LogLevel logLevel)
        {
            // Every level is accepted; filtering comes only from the AddFilter rules set when
            // logging is configured.
            return true;
        }

        /// <summary>
        ///   <para>
        ///     Writes a log entry. </para>
        /// </summary>
        /// <typeparam name="TState"><para>
        ///     The type of the object to be written. </para></typeparam>
        /// <param name="logLevel"><para>
        ///     Entry will be written on this level. </para></param>
        /// <param name="eventId"><para>
        ///     Id of the event. </para></param>
        /// <param name="state"><para>
        ///     The entry to be written. Can be also an object. </para></param>
        /// <param name="exception"><para>
        ///     The exception related to this entry. </para></param>
        /// <param name="formatter"><para>
        ///     Function to create a string message of the <paramref name="state" />
        ///     and <paramref name="exception" />.</para></param>
        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            if (logLevel == LogLevel.Error || logLevel == LogLevel.Critical)
            {
                // Both branches write at info level, so error and critical entries from the
                // framework are not marked as errors.
                Logger.Instance.WriteInfoLogEntry($"Log entry from .NET logging: {formatter(state, exception)}");
            }
            else
            {
                Logger.Instance.WriteInfoLogEntry($"Log entry from .NET logging: {formatter(state, exception)}");
            }
        }
    }

    /// <summary>
    /// This sealed class implements the <c>ILoggerProvider</c> interface with writing into existing <c>SessionManagerLogger</c>.
    /// </summary>
    public sealed class SessionManagerLoggerProvider : ILoggerProvider
    {
        /// <summary>
        /// One shared logger serves all categories, so the category name never reaches the log
        /// output.
        /// </summary>
        private static readonly ILogger Instance = new SessionManagerLogger();

        /// <summary>
        ///   <para>
        ///     Creates a new <see cref="Microsoft.Extensions.Logging.ILogger" /> instance. </para>
        /// </summary>
        /// <param name="categoryName"><para>
        ///     The category name for messages produced by the logger. </para></param>
        /// <returns>
        ///   <para>
        ///     The <see cref="Microsoft.Extensions.Logging.ILogger" />. </para>
        /// </returns>
        public ILogger CreateLogger(string categoryName)
        {
            // The category name is ignored and every caller gets the same instance.
            return Instance;
        }

        /// <summary>
        ///   <para>
        ///     Disposes the provider. </para>
        /// </summary>
        public void Dispose()
        {
        }
    }
}
