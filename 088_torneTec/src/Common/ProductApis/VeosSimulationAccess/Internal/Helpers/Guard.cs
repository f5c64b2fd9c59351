/*
 * Wraps a call to the simulator with trace logging and uniform error handling. Each GuardedCommand
 * overload logs a header and turns the caller's CallOptions into InternalCallOptions with an
 * absolute deadline. It then runs the action and logs the elapsed time on success. On any
 * exception it logs the failure and throws a VeosAccessException, passing one through as is and
 * otherwise building a new one from the exception's messages. The overloads differ only in whether
 * they pass an extra argument and return a result.
 */
using System;
using System.Net;
using System.Text;

using torneTec.Common.ProductApis.VeosSimulationAccess.Exceptions;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers;

internal static class Guard
{
    public static void GuardedCommand(IPAddress ipAddress, Action<InternalCallOptions> action, string logEntry, CallOptions callOptions, TimeSpan defaultTimeout)
    {
        LogHeader(ipAddress, logEntry);

        var before = DateTime.UtcNow;
        try
        {
            action(callOptions.Convert(defaultTimeout));
            // HandleSuccess sits inside the try, so an exception while logging success is also
            // reported as a failure.
            HandleSuccess(ipAddress, logEntry, before);
        }
        catch (Exception ex)
        {
            throw HandleException(ipAddress, logEntry, before, ex);
        }
    }

    public static void GuardedCommand<TArg>(IPAddress ipAddress, Action<TArg, InternalCallOptions> action, TArg arg, string logEntry, CallOptions callOptions, TimeSpan defaultTimeout)
    {
        LogHeader(ipAddress, logEntry);

        var before = DateTime.UtcNow;
        try
        {
            action(arg, callOptions.Convert(defaultTimeout));
            HandleSuccess(ipAddress, logEntry, before);
        }
        catch (Exception ex)
        {
            throw HandleException(ipAddress, logEntry, before, ex);
        }
    }

    public static TResult GuardedCommand<TResult>(IPAddress ipAddress, Func<InternalCallOptions, TResult> action, string logEntry, CallOptions callOptions, TimeSpan defaultTimeout)
    {
        LogHeader(ipAddress, logEntry);

        var before = DateTime.UtcNow;
        try
        {
            var result = action(callOptions.Convert(defaultTimeout));
            HandleSuccess(ipAddress, logEntry, before);
            return result;
        }
        catch (Exception ex)
        {
            throw HandleException(ipAddress, logEntry, before, ex);
        }
    }

    public static TResult GuardedCommand<TArg, TResult>(IPAddress ipAddress, Func<TArg, InternalCallOptions, TResult> action, TArg arg, string logEntry, CallOptions callOptions, TimeSpan defaultTimeout)
    {
        LogHeader(ipAddress, logEntry);

        var before = DateTime.UtcNow;
        try
        {
            var result = action(arg, callOptions.Convert(defaultTimeout));
            HandleSuccess(ipAddress, logEntry, before);
            return result;
        }
        catch (Exception ex)
        {
            throw HandleException(ipAddress, logEntry, before, ex);
        }
    }

    /// <summary>
    /// The deadline is fixed when Convert runs, just before the action. For example, with no caller
    /// deadline and a 3 s default at 12:00:00 UTC, it becomes 12:00:03.
    /// </summary>
    private static InternalCallOptions Convert(this CallOptions callOptions, TimeSpan defaultTimeout)
    {
        var deadline = callOptions.Deadline ?? DateTimeOffset.UtcNow + defaultTimeout;
        return new InternalCallOptions
        {
            Deadline = deadline,
            CancellationToken = callOptions.CancellationToken
        };
    }

    private static void LogHeader(IPAddress? ipAddress, string logEntry)
    {
        Utilities.SendTraceMessage(logEntry + ".", ipAddress);
    }

    private static void HandleSuccess(IPAddress? ipAddress, string logEntry, DateTime before)
    {
        Utilities.SendTraceMessage($"{logEntry} succeeded after {DateTime.UtcNow - before}.", ipAddress);
    }

    private static VeosAccessException HandleException(IPAddress? ipAddress, string logEntry, DateTime before, Exception exception)
    {
        Utilities.SendTraceMessage($"{logEntry} failed after {DateTime.UtcNow - before}: {exception}", ipAddress);
        // The existing instance is returned so its message and type reach the caller unchanged.
        if (exception is VeosAccessException veosAccessException)
        {
            return veosAccessException;
        }

        var sb = new StringBuilder();
        CollectMessages(exception, sb);
        return new VeosAccessException(sb.ToString());
    }

    /// <summary>
    /// Builds one space-separated text from the exception tree. For an AggregateException holding a
    /// cancellation and one other exception, the result is "Multiple exceptions were thrown:
    /// Operation cancelled. " followed by that exception's text.
    /// </summary>
    private static void CollectMessages(Exception exception, StringBuilder sb)
    {
        if (sb.Length > 0)
        {
            sb.Append(' ');
        }

        switch (exception)
        {
            case AggregateException aggregateException:
                // The heading is written only for an aggregate at the top; a nested aggregate
                // contributes just its inner messages.
                if (sb.Length == 0)
                {
                    sb.Append("Multiple exceptions were thrown:");
                }

                foreach (var innerException in aggregateException.InnerExceptions)
                {
                    CollectMessages(innerException, sb);
                }

                break;
            // The pattern also matches derived types such as TaskCanceledException.
            case OperationCanceledException:
                sb.Append("Operation cancelled.");
                break;
            default:
                var exceptionHandler = Utilities.CreateExceptionHandler();
                var exceptionText = exceptionHandler.GetExceptionText(exception);
                if (exceptionText != null)
                {
                    sb.Append(exceptionText);
                }
                else
                {
                    // Used when the exception handler has no text for this exception, and includes
                    // its full ToString output.
                    sb.Append($"Unexpected exception: {exception}");
                }

                break;
        }
    }
}
