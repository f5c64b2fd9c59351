/*
 * Creates a logger for each category from the "LoggingOptions" configuration section and sends its
 * messages to MessageHandler, mapping error, warning and other levels to matching submit calls.
 * CreateLogger checks the category name against three namespace prefixes in a fixed order: the API
 * namespace is cut down to critical messages, and the HttpClient and DefaultHttpClientFactory
 * namespaces are silenced, each only while its flag is off. AddProvider ignores any provider
 * passed in.
 */
using System;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;

using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Helpers;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Services;

/// <inheritdoc/>
public class LoggerFactory : ILoggerFactory
{
    // Basically some workaround for now.
    // because otherwise we would get loads of messages about HttpClient.
    private const string ApiNamespace = $"{nameof(torneTec)}.{nameof(HostCoreServer)}.{nameof(HardwareDeviceAccess)}.{nameof(WebAPI)}";
    /// <summary>
    /// nameof keeps only the last identifier, so this evaluates to "System.Net.Http.HttpClient".
    /// </summary>
    private const string HttpClientNamespace = $"{nameof(System)}.{nameof(System.Net)}.{nameof(System.Net.Http)}.{nameof(System.Net.Http.HttpClient)}";
    private const string HttpFactoryNamespace = $"{nameof(Microsoft)}.{nameof(Microsoft.Extensions)}.{nameof(Microsoft.Extensions.Http)}.DefaultHttpClientFactory";

    private LogLevel LogLevel { get; }
    private bool IsApiLoggingEnabled { get; }
    private bool IsHttpClientLoggingEnabled { get; }
    private bool IsHttpFactoryLoggingEnabled { get; }
    private Action<string, LogLevel> LogAction { get; }

    /// <summary>
    /// Constructor for LoggerFactory
    /// </summary>
    /// <param name="configuration"><see cref="IConfiguration"/></param>
    public LoggerFactory(IConfiguration configuration)
    {
        var section = configuration.GetSection("LoggingOptions");

        // A missing or absent setting falls back to Information.
        LogLevel = section.GetValue<LogLevel>("LogLevel", LogLevel.Information);
        // A missing key gives false, so the API, HttpClient and factory categories are filtered
        // unless turned on explicitly.
        IsApiLoggingEnabled = section.GetValue<bool>("ApiLoggingEnabled");
        IsHttpClientLoggingEnabled = section.GetValue<bool>("HttpClientLoggingEnabled");
        IsHttpFactoryLoggingEnabled = section.GetValue<bool>("HttpFactoryLoggingEnabled");

        LogAction = (message, logLevel) =>
        {
            // Error and Critical become errors and Warning becomes a warning; every other level,
            // including Debug, Trace and None, is submitted as info.
            switch (logLevel)
            {
                case LogLevel.Error:
                case LogLevel.Critical:
                    MessageHandler.SubmitError(message);
                    break;
                case LogLevel.Warning:
                    MessageHandler.SubmitWarning(message);
                    break;
                default:
                    MessageHandler.SubmitInfo(message);
                    break;
            }
        };
    }

    /// <inheritdoc/>
    public void Dispose()
    {
        GC.SuppressFinalize(this);
    }

    /// <inheritdoc/>
    public ILogger CreateLogger(string categoryName)
    {
        // api logging is disabled: only critical messages are forwarded.
        if (!IsApiLoggingEnabled && categoryName.StartsWith(ApiNamespace))
        {
            // Matching is by prefix, so any category under the API namespace lands here; levels at
            // or above Critical pass, which includes None.
            return new ApiLogger(categoryName, LogLevel, (message, logLevel) =>
            {
                // We dont want to submit info messages all the time.
                if (logLevel >= LogLevel.Critical)
                {
                    LogAction.Invoke(message, logLevel);
                }
            });
        }

        // httpClient logging is disabled: nothing is forwarded.
        if (!IsHttpClientLoggingEnabled && categoryName.StartsWith(HttpClientNamespace))
        {
            // A no-op action drops every message while the category still gets a logger.
            return new ApiLogger(categoryName, LogLevel, (_, _) => { });
        }

        // httpFactory logging is disabled: nothing is forwarded.
        if (!IsHttpFactoryLoggingEnabled && categoryName.StartsWith(HttpFactoryNamespace))
        {
            return new ApiLogger(categoryName, LogLevel, (_, _) => { });
        }

        // Categories matching no disabled prefix get the full level routing.
        return new ApiLogger(categoryName, LogLevel, LogAction);
    }

    /// <inheritdoc/>
    public void AddProvider(ILoggerProvider provider) { }
}
