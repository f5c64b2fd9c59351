using Microsoft.Extensions.Logging;

namespace torneTec.SessionManager.Grpc.Broker.Logging
{
    /// <inheritdoc/>
    internal class SessionManagerLogger : ILogger
    {
        /// <summary>
        /// When null, every level is enabled; otherwise the filter gets the category name and level
        /// and decides.
        /// </summary>
        private readonly Func<string?, LogLevel, bool>? filter_;

        /// <summary>
        /// Initializes a new instance of the <see cref="SessionManagerLogger"/> class.
        /// </summary>
        /// <param name="name">The category name for messages produced by the logger.</param>
        /// <param name="filter">The function used to filter events based on log level.</param>
        internal SessionManagerLogger(string? name, Func<string?, LogLevel, bool>? filter)
        {
            Name = name;
            filter_ = filter;
        }

        /// <summary>
        /// The category name for messages produced by the logger.
        /// </summary>
        internal string? Name { get; }

        /// <inheritdoc/>
        IDisposable ILogger.BeginScope<TState>(TState state)
        {
            // Scopes carry no data here, so any non-null state gets the same do-nothing scope.
            if (state is null)
            {
                throw new ArgumentNullException(nameof(state));
            }
            return new EmptyScope();
        }

        /// <inheritdoc/>
        bool ILogger.IsEnabled(LogLevel logLevel)
        {
            return (filter_ is null) || filter_(Name, logLevel);
        }

        /// <inheritdoc/>
        void ILogger.Log<TState>(
            LogLevel logLevel, 
            EventId eventId, 
            TState state, 
            Exception? exception, 
            Func<TState, Exception?, string> formatter)
        {
            if (!((ILogger)this).IsEnabled(logLevel))
            {
                return;
            }
            if (formatter is null)
            {
                throw new ArgumentNullException(nameof(formatter));
            }

            // The message is formatted but never written anywhere, so enabled events still cost a
            // formatter call.
            string message = formatter(state, exception);
        }

        private class EmptyScope : IDisposable
        {
            public void Dispose()
            {
                // Nothing to do here.
            }
        }
    }
}
