/*
 * Static helpers for the VEOS simulator access layer. They format endpoints, module names and file
 * URLs, and unwrap exceptions into a readable reason. They resolve the simulator port and
 * executable path, wait for the first task that succeeds, and run the simulator executable as a
 * child process while polling a deadline and cancellation. Log messages and events are routed
 * through VeosAccessFactory.Instance, and the client and exception-handler factories at the end
 * return the gRPC implementations.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using torneTec.Veos.Simulator.SharedDataDefinitions;
using torneTec.Common.ProductApis.VeosSimulationAccess.Exceptions;
using torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers.Grpc;
using torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Messages;
using torneTec.Common.ProductApis.VeosSimulationAccess.Messages;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers
{
    [ExcludeFromCodeCoverage]
    internal static class Utilities
    {
        public static string ConvertForPrefix(this IPAddress ipAddress)
        {
            return IPAddress.IsLoopback(ipAddress) ? "local" : ipAddress.ToString();
        }

        public static string ToLogString(this IVeosEndPoint endPoint)
        {
            return $"VEOS Simulator {endPoint.Version} on {endPoint.IpAddress}";
        }

        /// <summary>
        /// Only major and minor are compared, so 5.2.1 and 5.2.7 count as equal, while 5.2 and 5.3
        /// do not.
        /// </summary>
        public static bool EqualsNearly(Version version, Version other)
        {
            return version.ToString(2).Equals(other.ToString(2));
        }

        public static string GenerateModuleName(IPAddress ipAddress)
        {
            // A null address yields the bare module name; otherwise the address, or "local" for
            // loopback, is appended in brackets.
            return ipAddress is null ? Constants.ModuleName : $"{Constants.ModuleName}[{ipAddress.ConvertForPrefix()}]";
        }

        public static string GenerateUrl(IFile file, IPAddress ipAddress)
        {
            return $"{file.Protocol.ToString().ToLower()}://{ipAddress}:{file.Port}{file.RelativeServerFilePath}";
        }

        /// <summary>
        /// Walks down the exception chain until nothing more can be unwrapped. A SocketException
        /// ends the walk at once and reports its error code and message. An AggregateException
        /// steps into its first inner exception. Any other exception is offered to the handler,
        /// which may return an inner exception. The handler's text for the innermost exception is
        /// used, falling back to ToString.
        /// </summary>
        public static string GetReason(Exception exception)
        {
            var handler = CreateExceptionHandler();

            for (;;)
            {
                if (exception is SocketException socketException)
                {
                    return $"SocketErrorCode = {socketException.SocketErrorCode}, Message = {socketException.Message}";
                }

                if (exception is AggregateException aggregateException && aggregateException.InnerException != null)
                {
                    exception = aggregateException.InnerException;
                    continue;
                }

                // The handler decides which further wrapper types expose an inner exception worth
                // reporting.
                var inner = handler.GetInnerException(exception);
                if (inner != null)
                {
                    exception = inner;
                    continue;
                }

                break;
            }

            return handler.GetExceptionText(exception) ?? exception.ToString();
        }

        /// <summary>
        /// The port starts at the default. Only for a loopback address is local configuration read,
        /// with the generic settings first and the legacy provider as a fallback. Remote hosts keep
        /// the default port and an empty executable path.
        /// </summary>
        public static (int port, string executablePath) GetSimulatorConnectInfo(IPAddress ipAddress, Version veosVersion)
        {
            var port = SharedVeosEnvironment.DefaultSimulatorPort;

            var executablePath = string.Empty;
            if (IPAddress.IsLoopback(ipAddress))
            {
                var settings = SharedVeosEnvironment.ReadConfig<GenericVeosSimulatorSettings>(veosVersion)
                               ?? LegacyVeosSimulatorSettingsProvider.ReadConfig(veosVersion);
                // Missing settings fall back to the default port rather than leaving the value
                // unset.
                port = settings?.SimulatorPort ?? SharedVeosEnvironment.DefaultSimulatorPort;

                executablePath = settings?.ExecutablePath ?? string.Empty;
            }

            // The override applies to remote addresses as well and beats any configured port.
            if (SharedVeosEnvironment.OverridenSimulatorPort.HasValue)
            {
                port = SharedVeosEnvironment.OverridenSimulatorPort.Value;
            }

            return (port, executablePath);
        }

        /// <summary>
        /// Prefix match that ignores case: "inf", "MAX" and "maxv" all return true. "max" matches
        /// both "maximum" and "maxvalue".
        /// </summary>
        public static bool IsInfinityValue(string value)
        {
            return "infinity".StartsWith(value, StringComparison.InvariantCultureIgnoreCase)
                   || "maximum".StartsWith(value, StringComparison.InvariantCultureIgnoreCase)
                   || "maxvalue".StartsWith(value, StringComparison.InvariantCultureIgnoreCase);
        }


        /// <summary>
        /// Tasks are taken in completion order. Faulted or cancelled tasks are dropped without
        /// rethrowing their exceptions, and the first successful result is returned. If every task
        /// fails, or none are given, default(T) is returned. Tasks still pending are not cancelled.
        /// </summary>
        public static async Task<T> WaitForFirstSucceededAsync<T>(params Task<T>[] tasks)
        {
            var tasksList = tasks.ToList();
            while (tasksList.Count > 0)
            {
                var task = await Task.WhenAny(tasksList).ConfigureAwait(false);
                if (task.IsCompletedSuccessfully)
                {
                    return task.Result;
                }

                tasksList.Remove(task);
            }

            return default;
        }

        /// <summary>
        /// Same scheme as the generic overload, reporting true for the first task that completes
        /// successfully and false when all of them fail.
        /// </summary>
        public static async Task<bool> WaitForFirstSucceededAsync(params Task[] tasks)
        {
            var tasksList = tasks.ToList();
            while (tasksList.Count > 0)
            {
                var task = await Task.WhenAny(tasksList).ConfigureAwait(false);
                if (task.IsCompletedSuccessfully)
                {
                    return true;
                }

                tasksList.Remove(task);
            }

            return false;
        }

        /// <summary>
        /// Runs the executable with "down". A non-zero exit raises VeosAccessException carrying the
        /// combined process output.
        /// </summary>
        public static void ShutdownLocalSimulator(string executablePath, InternalCallOptions callOptions)
        {
            var result = RunProcess(executablePath, "down", callOptions);
            if (!result.IsSuccess)
            {
                throw new VeosAccessException($"Could not stop VEOS Simulator. Reason: {result.Output}");
            }
        }

        /// <summary>
        /// Starts the executable hidden with both output streams redirected, waits for it under the
        /// call's deadline and cancellation, and treats exit code 0 as success. Standard output
        /// followed by standard error, trimmed, becomes the result text and is also logged.
        /// </summary>
        public static ProcessResult RunProcess(string executablePath, string arguments, InternalCallOptions callOptions)
        {
            var processInfo = new ProcessStartInfo(executablePath)
            {
                Arguments = arguments,
                RedirectStandardError = true,
                RedirectStandardOutput = true,
                UseShellExecute = false,
                CreateNoWindow = true
            };

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                processInfo.WindowStyle = ProcessWindowStyle.Hidden;
            }

            using (var process = new Process())
            {
                process.StartInfo = processInfo;
                SendInfoMessage($"Running the following command: \"{executablePath}\" {arguments}");
                process.Start();
                // Both streams are read concurrently before waiting, so the child cannot block on
                // a full pipe buffer while this method waits for it to exit.
                var standardOutput = process.StandardOutput.ReadToEndAsync();
                var standardError = process.StandardError.ReadToEndAsync();
                // Throws VeosAccessException past the deadline, or OperationCanceledException on
                // cancellation, before the exit code is read.
                process.WaitForExit(callOptions);

                var processSucceeded = process.ExitCode == 0;
                var output = (standardOutput.Result + standardError.Result).Trim();

                if (!string.IsNullOrWhiteSpace(output))
                {
                    if (processSucceeded)
                    {
                        SendInfoMessage(output);
                    }
                    else if (output.Contains("is already running"))
                    {
                        SendWarningMessage(output);
                    }
                    else
                    {
                        SendErrorMessage(output);
                    }
                }

                return new ProcessResult(processSucceeded, output);
            }
        }

        /// <summary>
        /// Trace messages target the log file, while info, warning and error messages target the
        /// log view.
        /// </summary>
        public static void SendTraceMessage(string messageText, IPAddress ipAddress = null)
        {
            var message = new GenericMessage(GenerateModuleName(ipAddress), messageText, Target.LogFile, Severity.Trace);
            SendMessage(message, ipAddress);
        }

        /// <summary>
        /// Polls in 10 ms steps. After each unfinished wait it checks the deadline first, then the
        /// cancellation token.
        /// </summary>
        private static void WaitForExit(this Process process, InternalCallOptions callOptions)
        {
            while (!process.WaitForExit(10))
            {
                var timeout = callOptions.Deadline - DateTimeOffset.UtcNow;
                if (timeout < TimeSpan.Zero)
                {
                    throw new VeosAccessException("Deadline exceeded.");
                }

                callOptions.CancellationToken.ThrowIfCancellationRequested();
            }
        }

        public static void SendInfoMessage(string messageText, IPAddress ipAddress = null)
        {
            var message = new GenericMessage(GenerateModuleName(ipAddress), messageText, Target.LogView, Severity.Info);
            SendMessage(message, ipAddress);
        }

        private static void SendWarningMessage(string messageText, IPAddress ipAddress = null)
        {
            var message = new GenericMessage(GenerateModuleName(ipAddress), messageText, Target.LogView, Severity.Warning);
            SendMessage(message, ipAddress);
        }

        private static void SendErrorMessage(string messageText, IPAddress ipAddress = null)
        {
            var message = new GenericMessage(GenerateModuleName(ipAddress), messageText, Target.LogView, Severity.Error);
            SendMessage(message, ipAddress);
        }

        public static void SendMessage(Message message, IPAddress ipAddress = null) => VeosAccessFactory.Instance.SendMessage(message, ipAddress);

        /// <summary>
        /// CallerMemberName supplies the calling member's name; inside an event's add or remove
        /// accessor this is the event's name.
        /// </summary>
        public static void LogEventAttached([CallerMemberName] string caller = "")
        {
            SendTraceMessage($"Attached to the {caller} event.");
        }

        public static void LogEventDetached([CallerMemberName] string caller = "")
        {
            SendTraceMessage($"Detached from the {caller} event.");
        }

        public static void SendEvent<T>(Action<T> action, T args, IPAddress ipAddress) => VeosAccessFactory.Instance.SendEvent(action, args, ipAddress);

        /// <summary>
        /// The client and exception-handler factories are the points that bind the rest of the code
        /// to the gRPC implementations.
        /// </summary>
        public static ISimulatorClient CreateSimulatorClient(ClientData clientData, IPAddress ipAddress, int port, Version veosVersion, VeosAccess veosAccess = null) => 
            new GrpcSimulatorClient(clientData, ipAddress, port, veosVersion, veosAccess);

        public static IServiceClient CreateServiceClient(ClientData clientData, IPAddress ipAddress) => 
            new GrpcServiceClient(clientData, ipAddress);

        public static IBroadcastClient CreateBroadcastClient() => new GrpcBroadcastClient();

        public static IExceptionHandler CreateExceptionHandler() => new GrpcExceptionHandler();
    }
}
