/*
 * Implements the async HTTP client logging hooks and writes one line per request start, stop or
 * failure. The output is gated by a single switch read at construction. Each entry contains only
 * the request's text form. Response, elapsed time and exception arguments are accepted but not
 * written. No per-request context is carried between the start and stop calls.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Http.Logging;
using Microsoft.Extensions.Logging;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Services
{
    /// <summary>
    /// Logs all http client requests, responses, and failures.
    /// </summary>
    public class HttpMessageLogger : IHttpClientAsyncLogger
    {
        /// <summary>
        /// Read once from "LoggingOptions:HttpLoggingEnabled"; a missing key reads as false, so
        /// logging stays off unless configured.
        /// </summary>
        private bool Enabled { get; }

        private ILogger Logger { get; }

        /// <summary>
        /// Creates an instance of <see cref="HttpMessageLogger"/>.
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        /// <param name="logger">The logger.</param>
        public HttpMessageLogger(IConfiguration configuration, ILogger<HttpMessageLogger> logger)
        {
            var hostInterface = configuration.GetSection("LoggingOptions");
            Enabled = hostInterface.GetValue<bool>("HttpLoggingEnabled");
            Logger = logger;
        }

        /// <inheritdoc />
        public object? LogRequestStart(HttpRequestMessage request)
        {
            // When disabled, the sync hooks do nothing at all.
            if (Enabled)
            {
                Logger.LogInformation($"STARTED: {request}");
            }
            // Null is the context handed back to the stop and failure hooks; nothing here uses it.
            return null;
        }

        /// <inheritdoc />
        public void LogRequestStop(object? context, HttpRequestMessage request, HttpResponseMessage response, TimeSpan elapsed)
        {
            if (Enabled)
            {
                Logger.LogInformation($"STOPPED: {request}");
            }
        }

        /// <inheritdoc />
        public void LogRequestFailed(object? context, HttpRequestMessage request, HttpResponseMessage? response, Exception exception, TimeSpan elapsed)
        {
            if (Enabled)
            {
                Logger.LogWarning($"FAILED: {request}");
            }
        }

        /// <inheritdoc />
        public ValueTask<object?> LogRequestStartAsync(HttpRequestMessage request, CancellationToken cancellationToken = default)
        {
            if (Enabled)
            {
                // The log write runs on a thread-pool task, and if the token is already cancelled
                // the task is cancelled without logging.
                return new ValueTask<object?>(Task.Run(() =>
                {
                    Logger.LogInformation($"STARTED: {request}");
                }, cancellationToken));
            }

            // A default ValueTask completes immediately with a null context, so a disabled logger
            // adds no scheduling cost.
            return default;
        }

        /// <inheritdoc />
        public ValueTask LogRequestStopAsync(object? context, HttpRequestMessage request, HttpResponseMessage response, TimeSpan elapsed, CancellationToken cancellationToken = default)
        {
            if (Enabled)
            {
                return new ValueTask(Task.Run(() =>
                {
                    Logger.LogInformation($"STOPPED: {request}");
                }, cancellationToken));
            }

            // Returns an already-completed ValueTask, the same as the other disabled paths.
            return default;
        }

        /// <inheritdoc />
        public ValueTask LogRequestFailedAsync(object? context, HttpRequestMessage request, HttpResponseMessage? response, Exception exception, TimeSpan elapsed, CancellationToken cancellationToken = default)
        {
            if (Enabled)
            {
                // Failures are logged at warning level, whereas starts and stops use information
                // level.
                return new ValueTask(Task.Run(() =>
                {
                    Logger.LogWarning($"FAILED: {request}");
                }, cancellationToken));
            }

            return default;
        }
    }
}
