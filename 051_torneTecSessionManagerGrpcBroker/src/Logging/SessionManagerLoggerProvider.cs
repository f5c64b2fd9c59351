/*
 * Creates one SessionManagerLogger per category, always without a filter, so each logger it
 * returns reports every log level as enabled.
 */
using Microsoft.Extensions.Logging;

namespace torneTec.SessionManager.Grpc.Broker.Logging
{
    /// <inheritdoc/>
    internal class SessionManagerLoggerProvider : ILoggerProvider
    {
        /// <inheritdoc/>
        public ILogger CreateLogger(string categoryName)
        {
            if (categoryName is null)
            {
                throw new ArgumentNullException(nameof(categoryName));
            }

            return new SessionManagerLogger(categoryName, null);
        }

        /// <summary>
        /// Releases the resources used by this SessionManagerLoggerProvider object.
        /// </summary>
        void IDisposable.Dispose()
        {
            // The provider holds no resources, so disposing only suppresses finalization.
            GC.SuppressFinalize(this);
        }
    }
}
