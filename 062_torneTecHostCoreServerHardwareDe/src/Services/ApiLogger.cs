#pragma warning disable S6966
#pragma warning disable S3925

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Services
{
    using System;
    using Microsoft.Extensions.Logging;
    
    /// <summary>
    /// An Ilogger for The Hardware Device Access API.
    /// </summary>
    public class ApiLogger : ILogger
    {
        private string CategoryName { get; }
        private LogLevel LogLevel { get; }
        private Action<string, LogLevel> LogAction { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiLogger"/> class.
        /// </summary>
        /// <param name="categoryName">A string repreantation of the category name.</param>
        /// <param name="logLevel">The LogLevel of the added log message.</param>
        /// <param name="logAction">An action to perform when a log message is added.</param>
        public ApiLogger(string categoryName, LogLevel logLevel, Action<string, LogLevel> logAction)
        {
            this.CategoryName = categoryName;
            this.LogLevel = logLevel;
            this.LogAction = logAction;
        }

        /// <inheritdoc/>
        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            // The formatter runs before the level check, so its cost is paid even for dropped
            // entries.
            string internalMessage = formatter(state, exception);

            // Use the event name if no message was formatted.
            string message = string.IsNullOrEmpty(internalMessage) ? eventId.Name : internalMessage;
            // Critical entries pass even when below the configured level, so a logger set to
            // LogLevel.None still forwards them. Example: level None, Critical arrives, IsEnabled
            // is false but Critical is not below Critical, so it is forwarded.
            if (!this.IsEnabled(logLevel) && logLevel < LogLevel.Critical)
            {
                return;
            }

            // The callback receives "category: message"; an empty message with an unnamed event
            // yields only the prefix.
            this.LogAction(this.CategoryName + ": " + message, logLevel);
        }

        /// <inheritdoc/>
        public bool IsEnabled(LogLevel logLevel)
        {
            // The comparison is inclusive: a logger set to Warning forwards Warning and above.
            return logLevel >= this.LogLevel;
        }

        /// <inheritdoc/>
        public IDisposable BeginScope<TState>(TState state)
        {
            // Scopes are not supported; callers receive null and must tolerate disposing nothing.
            return null;
        }
    }
}
