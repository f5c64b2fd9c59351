using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using torneTec.SessionManager.Grpc.Broker.Services;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace torneTec.SessionManager.Grpc.Broker
{
    /// <summary>
    /// This is the main class which contains the Main method.
    /// </summary>
    internal class Program
    {
        // This manualResetEvent is used to keep the application running when automatic shut down is on.
        private static readonly ManualResetEvent Shutdown = new ManualResetEvent(false);

        // This mutex represents that this broker process is running and
        // has taken ownership of the global broker mutex.
        private static Mutex mutexBrokerRunning;

        // This mutex represents that this broker process has been initially started.
        // It is used to prevent multiple instances of the broker process to run in parallel.
        private static Mutex mutexBrokerStarted;

        // The broker mutex name used to indicate that the broker process has been initially started.
        // Caution! When a named mutex is specified, the common language runtime attempts to create a system object with that name.
        // If a mutex with that name already exists, the operating system opens the existing mutex.
        // So be sure to use a name that is unique to your product.
        private const string BrokerStartedMutexName = @"Global\SessionManager.Grpc.Broker.Started.Mutex";

        // If anything is pending (registration, request), do not automatically shutdown because of an unused broker process.
        private static bool ServicePending => Services.Registration.Pending || Services.Request.Pending;

        /// <summary>
        /// The main entry point of this torneTec SessionManager Grpc Broker console application.
        /// </summary>
        private static void Main()
        {
            Logger.Instance.WriteInfoLogEntry(typeof(Program), "Start.", nameof(Main));

            // Catch all unhandled application exceptions.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;

            // Create mutex to indicate that the broker process has already been started
            // to prevent multiple instances of the broker process.
            try
            {
                // Opening the named mutex does not take ownership; ownership is decided by the
                // WaitOne(0) below, so a second process can open it without failing here.
                mutexBrokerStarted = new Mutex(false, BrokerStartedMutexName);
            }
            catch (UnauthorizedAccessException unauthorizedAccessException)
            {
                SessionManagerLogging.WriteExceptionLogEntry(
                    typeof(Broker),
                    false,
                    "The exception indicates that the Mutex already exists. So we assume the broker is already running. Process will exit now with exit code 1.",
                    unauthorizedAccessException,
                    nameof(Main));
                // Exit code 1 marks the case where another broker instance already holds the
                // started mutex.
                Environment.ExitCode = 1;
                return;
            }

            // Wait for exclusive access of the broker mutex which indicates that it was started.
            try
            {
                // A zero timeout makes this a non-blocking probe: false means another process owns
                // the mutex and this one must not start a second broker.
                if (!mutexBrokerStarted.WaitOne(0))
                {
                    // Another instance of the broker process is running so exit this instance right now.
                    Logger.Instance.WriteInfoLogEntry(typeof(Program), "Another broker instance has already been started. Process will exit now with exit code 1.", nameof(Main));
                    Environment.ExitCode = 1;
                    return;
                }
            }
            catch (AbandonedMutexException abandonedMutexException)
            {
                // An abandoned mutex still gives this thread ownership, so startup continues as if
                // WaitOne had returned true.
                Logger.Instance.WriteExceptionLogEntry(typeof(Program), true, "Method will proceed. (No integrity problems are expected.)", abandonedMutexException, nameof(Main));
            }

            // Delete old broker port file (including log entry).
            try
            {
                // A leftover port file would point clients at a port this process may not listen
                // on, so it is removed before a new port is chosen.
                if (File.Exists(Settings.BrokerPortFilePath))
                {
                    Logger.Instance.WriteInfoLogEntry(typeof(Program), $"Deleting outdated file {Settings.BrokerPortFilePath}. Start.", nameof(Main));
                    File.Delete(Settings.BrokerPortFilePath);
                    Logger.Instance.WriteInfoLogEntry(typeof(Program), $"Deleting outdated file {Settings.BrokerPortFilePath}. End.", nameof(Main));
                }
            }
            catch (Exception ex)
            {
                // A failed delete is only logged; the file is rewritten with the new port further
                // down anyway.
                Logger.Instance.WriteExceptionLogEntry(typeof(Program), true, ex, nameof(Main));
            }

            // Find a free port that can be used by the server to listen to.
            var port = DeterminePort();

            // Create a WebApplicationBuilder to be able to build and config a WebApplication with services and middleware.
            var builder = WebApplication.CreateBuilder();

            builder.Logging.AddSessionManagerLogger();
            builder.Logging.AddFilter("Grpc", LogLevel.Debug);

            // Services
            builder.Services.AddGrpc();
            // Instances are registered here, but the pending state and caller counters are static,
            // so all calls share them regardless of which instance serves a call.
            builder.Services.AddSingleton(new Services.Registration());
            builder.Services.AddSingleton(new Services.Request());

            // Only HTTP/2 is enabled, because gRPC needs it and this endpoint carries no TLS
            // negotiation.
            builder.WebHost.ConfigureKestrel(options =>
            {
                // Listen on the given port and configure it for HTTP/2.
                options.Listen(Broker.IpAddress, port, listenOptions => { listenOptions.Protocols = HttpProtocols.Http2; });
            });

            // Middlewares
            var app = builder.Build();

            app.MapGrpcService<Services.Registration>();
            app.MapGrpcService<Services.Request>();
            // RunAsync is not awaited, so the server starts in the background while Main continues
            // with loading state and the mutex handshake.
            app.RunAsync();

            Logger.Instance.WriteInfoLogEntry(typeof(Program), $"Started Server. Server listens on port {port}.", nameof(Main));

            // Get already started services ordered by recent start (when a port file of that service exists).
            Logger.Instance.WriteInfoLogEntry(typeof(Program), $"Trying to load saved information from file {Settings.RunningServicesFilePath}. Start.", nameof(Main));
            // Loading saved services happens after the server is already accepting calls, so early
            // requests can run before this data is in place.
            ExecutablesInfo.Instance.Load();
            Logger.Instance.WriteInfoLogEntry(typeof(Program), $"Trying to load saved information from file {Settings.RunningServicesFilePath}. End.", nameof(Main));

            // Create port file.
            Logger.Instance.WriteInfoLogEntry(typeof(Program), $"Writing port number to file {Settings.BrokerPortFilePath}. Start.", nameof(Main));
            // The port file is written only after the server listens, so a client reading it finds
            // a port that is already bound.
            File.WriteAllText(Settings.BrokerPortFilePath, port.ToString());
            Logger.Instance.WriteInfoLogEntry(typeof(Program), $"Writing port number to file {Settings.BrokerPortFilePath}. End.", nameof(Main));

            try
            {
                // Try to get ownership of the global broker mutex.
                Logger.Instance.WriteInfoLogEntry(typeof(Program), $"Taking ownership of mutex {Settings.MutexName}.", nameof(Main));
                // Allocate mutex with a name to prevent the possibility that two different mutexes
                // are created (because of their associated threads) with the same name.
                mutexBrokerRunning = new Mutex(false, Settings.MutexName);
                // Exit code 2 distinguishes losing the running mutex from losing the started
                // mutex; the server is stopped first so the port is released.
                if (!mutexBrokerRunning.WaitOne(0))
                {
                    Logger.Instance.WriteInfoLogEntry(typeof(Program), "Could not get ownership of mutex. Server will now be stopped and process will then exit with exit code 2.", nameof(Main));
                    app.StopAsync().Wait();
                    Environment.ExitCode = 2;
                    return;
                }
            }
            catch (AbandonedMutexException abandonedMutexException)
            {
                Logger.Instance.WriteExceptionLogEntry(typeof(Program), true, "Method will proceed. (No integrity problems are expected.)", abandonedMutexException, nameof(Main));
            }

            Logger.Instance.WriteInfoLogEntry(typeof(Program), $"Successfully taken ownership of mutex {Settings.MutexName}.", nameof(Main));

            var shutdownServerOnIdle = false;
            var shutdownServerCheckIdleWaitPeriodSeconds = 0;

            try
            {
                // Check if automatic server shutdown is turned on.
                var appSettings = System.Configuration.ConfigurationManager.AppSettings;

                // All three settings must parse; if any is missing or invalid,
                // shutdownServerOnIdle stays false and the broker runs permanently.
                if (int.TryParse(appSettings["ShutdownServerCheckIdleWaitPeriodSeconds"], out shutdownServerCheckIdleWaitPeriodSeconds)
                    && bool.TryParse(appSettings["ShutdownServerOnIdleOnSessionID0"], out var shutdownServerOnIdleOnSessionID0)
                    && bool.TryParse(appSettings["ShutdownServerOnIdle"], out var forceShutdown))
                {
                    // ShutdownServerOnIdle forces idle shutdown in every session; otherwise idle
                    // shutdown applies only to a Windows session 0 process.
                    if (forceShutdown)
                    {
                        Logger.Instance.WriteInfoLogEntry(typeof(Program), $"Server will automatically check each {shutdownServerCheckIdleWaitPeriodSeconds} seconds for pending service registration/request and will be stopped as soon as no registration/request is running.", nameof(Main));
                        shutdownServerOnIdle = true;
                    }
                    else if (shutdownServerOnIdleOnSessionID0)
                    {
                        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)
                            && Process.GetCurrentProcess().SessionId == 0)
                        {
                            Logger.Instance.WriteInfoLogEntry(typeof(Program), $"Server is running with SessionID 0.  Server will automatically check each {shutdownServerCheckIdleWaitPeriodSeconds} seconds for pending service registration/request and will be stopped as soon as no registration/request is running.", nameof(Main));
                            shutdownServerOnIdle = true;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Logger.Instance.WriteExceptionLogEntry(typeof(Program), true, "An error occurred while reading appsettings for automatic server shutdown. Running with default settings.", exception, nameof(Main));
            }

            // Check automatic shut down setting value.
            if (shutdownServerOnIdle)
            {
                // Wait for the shutdown event (has to be set inside this application from the outside via a request) or wait shutdownServerCheckIdleWaitPeriodSeconds seconds.
                while (!Shutdown.WaitOne((int)(shutdownServerCheckIdleWaitPeriodSeconds * 1000)))
                {
                    // Continue waiting when a service registration/request is pending.
                    if (!ServicePending)
                    {
                        Logger.Instance.WriteInfoLogEntry(typeof(Program), "There is currently no pending service registration/request. Setting ManualResetEvent 'shutdown' to signaled to stop running the server.", nameof(Main));
                        // The event is set so that the unconditional WaitOne below returns
                        // immediately and both paths share one shutdown sequence.
                        Shutdown.Set();
                        break;
                    }
                }
            }
            else
            {
                Logger.Instance.WriteInfoLogEntry(typeof(Program), "Server will run permanently and will not automatically be stopped.", nameof(Main));
            }

            // Wait to keep main thread busy as long as manualResetEvent not set.
            Shutdown.WaitOne();

            Logger.Instance.WriteInfoLogEntry(typeof(Program), "Server will now be stopped.", nameof(Main));

            // ReSharper disable MethodHasAsyncOverload
            app.StopAsync().Wait();
            // ReSharper restore MethodHasAsyncOverload

            // Release broker mutex.
            if (mutexBrokerRunning != null)
            {
                // The started mutex is always owned at this point, because Main returned earlier
                // when WaitOne failed.
                mutexBrokerRunning.ReleaseMutex();
            }
            mutexBrokerStarted.ReleaseMutex();

            // Delete port file.
            File.Delete(Settings.BrokerPortFilePath);

            Logger.Instance.WriteInfoLogEntry(typeof(Program), "End.", nameof(Main));
        }

        private static int DeterminePort()
        {
            Logger.Instance.WriteInfoLogEntry(typeof(Program), "Start.", nameof(DeterminePort));

            // Default port, used when FixedPort is missing or unparsable; a failed TryParse leaves
            // 0, which then requests an ephemeral port.
            var determinedPort = 31815;

            try
            {
                var appSettings = System.Configuration.ConfigurationManager.AppSettings;
                if (int.TryParse(appSettings["FixedPort"], out determinedPort)
                    && bool.TryParse(appSettings["UseFixedPort"], out var useFixedPort)
                    && !useFixedPort)
                {
                    // Port 0 lets the OS pick any free port, which is read back from the listener
                    // below.
                    determinedPort = 0;
                }
            }
            catch (Exception ex)
            {
                // On a configuration read failure determinedPort keeps its last value; the message
                // refers to shutdown settings although this reads port settings.
                Logger.Instance.WriteExceptionLogEntry(typeof(Program), true, "An error occurred while reading appsettings for automatic server shutdown. Running with default settings.", ex, nameof(DeterminePort));
            }

            try
            {
                if (determinedPort == 0)
                {
                    Logger.Instance.WriteInfoLogEntry(typeof(Program), "Using TcpListener to find a port to be used.", nameof(DeterminePort));
                }
                else
                {
                    Logger.Instance.WriteInfoLogEntry(typeof(Program), $"Using TcpListener to determine if the preferred port {determinedPort} can be used.", nameof(DeterminePort));
                }

                var tcpListener = new TcpListener(Broker.IpAddress, determinedPort);
                // Binding briefly proves the port is free, or resolves 0 to a concrete port;
                // another process could still take it before Kestrel binds.
                tcpListener.Start();
                var serverPort = ((IPEndPoint)tcpListener.LocalEndpoint).Port;
                tcpListener.Stop();
                determinedPort = serverPort;

                Logger.Instance.WriteInfoLogEntry(typeof(Program), $"Successfully found port {determinedPort} to be used.", nameof(DeterminePort));
            }
            catch (Exception ex)
            {
                Logger.Instance.WriteExceptionLogEntry(typeof(Program), true, ex, nameof(DeterminePort));
                Logger.Instance.WriteErrorLogEntry(typeof(Program), "Could not find a port to be used. The caught exception will now be rethrown.", nameof(DeterminePort));
                // There is no fallback port, so a bind failure ends startup.
                throw;
            }

            Logger.Instance.WriteInfoLogEntry(typeof(Program), "End.", nameof(DeterminePort));

            return determinedPort;
        }

        /// <summary>
        /// Handles all unhandled application exceptions.
        /// </summary>
        private static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Logger.Instance.WriteInfoLogEntry(typeof(Program), "Start.", nameof(CurrentDomainUnhandledException));
            // This handler only logs; the runtime still terminates the process after it returns.
            Logger.Instance.WriteExceptionLogEntry(typeof(Program), true, (Exception) e.ExceptionObject, nameof(CurrentDomainUnhandledException));
            Logger.Instance.WriteInfoLogEntry(typeof(Program), "End.", nameof(CurrentDomainUnhandledException));
        }
    }
}
