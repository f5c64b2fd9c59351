/*
 * Hosts the platform management gRPC services as a Windows background service. At start-up it
 * reads two timeouts from configuration, makes sure the shared data directory and the channel
 * options file exist, and starts a side task that writes a service info file and registers both
 * managers at the broker. It then builds ActivityManager and RecentHardwareManager and signals the
 * sync object, and starts a localhost HTTP/2 gRPC web app that hosts both managers and a callback
 * service on one port. StopAsync reverses this: it clears the sync object, disposes the managers,
 * cancels the web app and waits briefly for it to end.
 */
using torneTec.PlatformManagement.Service.Grpc;
using torneTec.PlatformManagement.Service.Access.Grpc;
using torneTec.SessionManager.Grpc.Contracts.v1.Client;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.Versioning;
using System.Threading;
using System.Threading.Tasks;

namespace torneTec.PmServiceHost
{
    public class PmService : BackgroundService
    {
        private readonly ILogger<PmService> _logger;

        /// <summary>
        /// Computed once per process, when the type is first used, and shared by Kestrel, the info
        /// file, both broker registrations and the callback client address, so all of them name the
        /// same port.
        /// </summary>
        private static int _kestrelServerPort = ServiceAccessBase.GetFreeTcpPort();

        private ServiceLogHandler? _logHandler;
        private ActivityManager? _actMgr;
        private RecentHardwareManager? _rhMgr;
        /// <summary>
        /// Cancels the web app started by ConfigureWebApplication; ExecuteAsync replaces it just
        /// before starting the app, and StopAsync cancels it.
        /// </summary>
        private CancellationTokenSource _tokenSource = new CancellationTokenSource();
        private Task? _webApplicationTask;

        public PmService(ILogger<PmService> logger)
        {
            _logger = logger;
            _logHandler = new ServiceLogHandler();
            _webApplicationTask = null;
        }

        [SupportedOSPlatform("windows")]
        public override Task StopAsync(CancellationToken cancellationToken)
        {
            // StopAsync builds its own logger from the log handler; when the handler is null,
            // every log call here is skipped through the null-conditional operator.
            ServiceLogger? defaultLogger = _logHandler?.CreateLogger(typeof(ServiceLogHandler));

            try
            {
                defaultLogger?.LogInfo("Shutting down...");

                // clear and close the sync object
                if (!SyncObjectHelper.ClearSyncObject())
                {
                    defaultLogger?.LogError("Error clearing sync event.");
                }

                // The object is closed even when clearing it failed, so the handle is released
                // either way.
                SyncObjectHelper.CloseSyncObject();

                // The managers are disposed before the web app token is cancelled.
                _rhMgr?.Dispose();
                _actMgr?.Dispose();
                _tokenSource.Cancel();

                if (_webApplicationTask is not null)
                {
                    // Waits at most 5000 ms for the web app to end. If the task faulted or was
                    // cancelled, WaitAll throws an AggregateException, which the catch below logs.
                    Task.WaitAll(new Task[] { _webApplicationTask }, 5000);
                }
            }
            catch (Exception ex)
            {
                defaultLogger?.LogError(ex.Message);
            }

            // The base StopAsync cancels stoppingToken, which ends the delay loop in ExecuteAsync.
            return base.StopAsync(cancellationToken);
        }

        [SupportedOSPlatform("windows")]
        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            const int ServiceInternalCallbackDefaultTimeoutSeconds = 30;

            #region Statistics

            var stopWatch = new Stopwatch();
            stopWatch.Start();

            #endregion

            var defaultLogger = _logHandler?.CreateLogger(typeof(ServiceLogHandler));

            // Setting the content root to the application folder makes configuration files load
            // from next to the executable, not from the current working directory.
            WebApplicationBuilder builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });

            IConfigurationRoot configurationRoot = builder.Configuration;

            int appCallbackTimeoutSeconds = configurationRoot.GetValue<int>("CallbackTimeout");
            // GetValue returns 0 for a missing key, so both missing and 0 fall back to the
            // default. For example, no CallbackTimeout gives 30 s, and CallbackTimeout 45 gives 45
            // s.
            int serviceInternalCallbackTimeoutSeconds = appCallbackTimeoutSeconds == 0 ? ServiceInternalCallbackDefaultTimeoutSeconds : appCallbackTimeoutSeconds;

            int waitTimeForBrokerCreation = configurationRoot.GetValue<int>("WaitTimeForBrokerCreation");
            // The setting is in seconds and the result is in milliseconds. For example, 10 gives
            // 10000 ms, while 0 or a missing key gives 30000 ms.
            int waitTimeForBrokerCreationMilliseconds = waitTimeForBrokerCreation == 0 ? 30000 : waitTimeForBrokerCreation * 1000;

            defaultLogger?.LogInfo($"Callback timeout is {serviceInternalCallbackTimeoutSeconds} seconds");
            defaultLogger?.LogInfo($"Maximum wait time for broker creation is {waitTimeForBrokerCreationMilliseconds} ms");

            // service info file is created in the directory defined below:
            // example: "C:\ProgramData\torneTec\PlatformManagement"
            string directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec\\PlatformManagement");

            // A failed creation is ignored. The later steps check Directory.Exists again, so the
            // file copy and the info file are skipped when the directory is missing.
            if (!Directory.Exists(directory))
            {
                try
                {
                    Directory.CreateDirectory(directory);
                }
                catch { }
            }

            // read channel options file from the standardized place
            var optionFile = Path.Combine(directory, "torneTec.PmService.ChannelOptions.json");

            // copy channel options files into config directory if they do not exist
            if (Directory.Exists(directory))
            {
                // The embedded default is written only when no file exists, so an edited options
                // file on disk is kept across restarts.
                if (!System.IO.File.Exists(optionFile))
                {
                    using Stream? filePath = new MemoryStream(Properties.Resources.torneTec_PmService_ChannelOptions);

                    if (filePath is not null)
                    {
                        using Stream output = System.IO.File.OpenWrite(optionFile);

                        try
                        {
                            filePath.CopyTo(output);
                        }
                        catch { }
                    }
                }
            }

            // exit gracefully when _logHandler is null
            if (_logHandler is not null)
            {
                // When the log handler is null, nothing is started and ExecuteAsync returns at
                // once.
                var factory = new TaskFactory();

                // The info file and broker registration run on a separate task, alongside building
                // the managers below.
                Task registeringAtBroker = factory.StartNew(
                    () =>
                    {
                        CreateServiceInfoFile(defaultLogger, directory);
                        RegisterAtBroker(defaultLogger);
                    });

                // Read after the copy step, so on a first run it sees the default file that was
                // just written.
                var channelOptions = ChannelArgDef.GetChannelOptions(optionFile);

                try
                {
                    // One try covers both managers. If the ActivityManager constructor throws,
                    // RecentHardwareManager is not built and the sync object is not signalled, and
                    // the web app then starts without those instances.
                    _actMgr = new ActivityManager(_logHandler.CreateLogger(typeof(ActivityManager)), channelOptions, serviceInternalCallbackTimeoutSeconds);
                    defaultLogger?.LogInfo($"ActivityManager is up and running on port {_kestrelServerPort}");

                    _rhMgr = new RecentHardwareManager(_logHandler.CreateLogger(typeof(RecentHardwareManager)), channelOptions, serviceInternalCallbackTimeoutSeconds);
                    defaultLogger?.LogInfo($"RecentHardwareManager is up and running on port {_kestrelServerPort}");

                    // Wait returns false on timeout without stopping the registration task, so
                    // start-up goes on while registration may still be running. For example, 30000
                    // ms is logged as 30 seconds.
                    if (!registeringAtBroker.Wait(waitTimeForBrokerCreationMilliseconds))
                    {
                        defaultLogger?.LogWarning($"Registering at broker didn't finish within {waitTimeForBrokerCreationMilliseconds / 1000} seconds");
                    }

                    // set the sync event signaling readiness
                    if (!SyncObjectHelper.SetSyncObject())
                    {
                        defaultLogger?.LogError("Error signaling sync event.");
                    }
                }
                catch (Exception ex)
                {
                    defaultLogger?.LogError(ex.Message);
                }

                #region Subscribe to RecentHardwareManager and ActivityManager

                // The address is this process's own loopback port, where the callback service
                // below is hosted.
                ClientInfo recentHardwareManagerClientInfo = new ClientInfo() { Address = $"127.0.0.1:{_kestrelServerPort}", ProcessID = Environment.ProcessId };
                ActivityManagerAccess? actMgrAccess = _rhMgr?.CreateActivityManagerAccess(recentHardwareManagerClientInfo);

                foreach (var channelOpt in channelOptions)
                {
                    // on each channel we will set the channel options
                    if (actMgrAccess is not null)
                    {
                        // Copies every channel option onto the access object, overwriting any
                        // entry that has the same key.
                        actMgrAccess.ChannelOptions[channelOpt.Key] = channelOpt.Value;
                    }
                }

                // Null when RecentHardwareManager was not created; ConfigureWebApplication then
                // does not register it.
                ActivityManagerCallbackService? actMgrCallbackSvc = actMgrAccess?.CreateCallbackService();

                #endregion

                // On a Web host, startup and execution are managed by IHost. Don’t implement BackgroundService, IHostedService, or adapt the app into a console app to run background tasks.
                // reference: https://learn.microsoft.com/en-us/aspnet/core/fundamentals/host/web-host?view=aspnetcore-7.0#web-host
                _tokenSource = new CancellationTokenSource();
                // The returned task is not awaited here; it runs until the token is cancelled in
                // StopAsync.
                _webApplicationTask = ConfigureWebApplication(builder, _kestrelServerPort, _tokenSource.Token, _actMgr, _rhMgr, actMgrCallbackSvc);

                // Called after the web app task has been started.
                SubscribeRecentHardwareManagerToActivityManager();

                stopWatch.Stop();
                defaultLogger?.LogInfo($"Elapsed Time for start: {stopWatch.Elapsed.Minutes} min, {stopWatch.Elapsed.Seconds} s, {stopWatch.Elapsed.Milliseconds} ms");

                // Keeps ExecuteAsync alive until the host stops; the delay takes the token, so it
                // ends promptly when stopping begins.
                while (!stoppingToken.IsCancellationRequested)
                {
                    await Task.Delay(1000, stoppingToken);
                }
            }
        }

        /// <summary>
        /// Builds the web app from the given builder and starts it. Instances that are not null are
        /// registered as singletons, so gRPC serves those same objects. All three services are
        /// mapped either way; when a type is not registered, the gRPC framework creates an instance
        /// itself.
        /// </summary>
        public static Task ConfigureWebApplication(
            WebApplicationBuilder builder, 
            int port,
            CancellationToken token,
            ActivityManager? hostedService1 = null,
            RecentHardwareManager? hostedService2 = null,
            ActivityManagerCallbackService? hostedService3 = null)
        {
            // Additional configuration will be required to successfully run gRPC on macOS.
            // For instructions on how to configure Kestrel and gRPC clients on macOS, visit:
            // https://learn.microsoft.com/aspnet/core/grpc/troubleshoot#unable-to-start-aspnet-core-grpc-app-on-macos

            // Configure server to listen on {localhost_ip_address, _kestrelServerPort} -- _kestrelServerPort is dynamically determined
            builder.WebHost.ConfigureKestrel(options =>
            {                
                // configure ports and protocols
                options.ListenLocalhost(port, listenOptions =>
                {
                    // HTTP/2 only, because gRPC over plain HTTP on this endpoint needs HTTP/2
                    // without protocol negotiation.
                    listenOptions.Protocols = HttpProtocols.Http2;
                });
            });

            // Add services to the container.
            builder.Services.AddGrpc(options =>
            {
                options.EnableDetailedErrors = true;
                // Requests for service names that are not mapped fall through to the rest of the
                // pipeline instead of getting an Unimplemented gRPC status.
                options.IgnoreUnknownServices = true;
            });

            if (hostedService1 is not null)
            {
                builder.Services.AddSingleton(typeof(ActivityManager), hostedService1);
            }

            if (hostedService2 is not null)
            {
                builder.Services.AddSingleton(typeof(RecentHardwareManager), hostedService2);
            }

            if (hostedService3 is not null)
            {
                builder.Services.AddSingleton(typeof(ActivityManagerCallbackService), hostedService3);
            }

            // The explicit Kestrel endpoint set above takes precedence over these URLs.
            builder.WebHost.UseUrls($"http://127.0.0.1:{port}");

            // Configure the HTTP request pipeline.
            WebApplication app = builder.Build();

            app.MapGrpcService<ActivityManager>();
            app.MapGrpcService<RecentHardwareManager>();
            app.MapGrpcService<ActivityManagerCallbackService>();

            // The app runs until the token is cancelled.
            return app.RunAsync(token);
        }

        /// <summary>
        /// File.CreateText overwrites any earlier info file. The file holds a timestamp in the
        /// current culture's format, then the same port under two keys, for example
        /// "ActivityManagerPort:50123" and "RecentHardwareManagerPort:50123". Errors are logged,
        /// not thrown.
        /// </summary>
        private static void CreateServiceInfoFile(ServiceLogger? defaultLogger, string directory)
        {
            // create a service info file
            if (Directory.Exists(directory))
            {
                try
                {
                    string filePath = Path.Combine(directory, "torneTec.PmServices.info");

                    // Open the new file
                    using (StreamWriter sw = File.CreateText(filePath))
                    {
                        sw.WriteLine(DateTime.Now.ToString());
                        sw.WriteLine($"ActivityManagerPort:{_kestrelServerPort}");
                        sw.WriteLine($"RecentHardwareManagerPort:{_kestrelServerPort}");
                    }

                    defaultLogger?.LogInfo($"Service info file {filePath} has been created");
                }
                catch (Exception ex)
                {
                    defaultLogger?.LogError($"Failed to create info file: {ex.Message}");
                }
            }
        }

        /// <summary>
        /// Registers both managers in turn, under the same loopback address and port. If the first
        /// registration throws, the second is skipped and false is returned.
        /// </summary>
        private static bool RegisterAtBroker(ServiceLogger? logger)
        {
            // This client service shall register ActivityManager and RecentHardwareManager at Broker
            try
            {
                var svcRegClient = ServiceRegistration.CreateInstance();

                svcRegClient.RegisterService(new torneTec.SessionManager.Grpc.Contracts.v1.ServiceRegistrationInfo
                {
                    ServiceId         = "ActivityManager",
                    IpAddress         = "127.0.0.1",
                    AddressFamily     = SessionManager.Grpc.Contracts.v1.AddressFamily.Ipv4,
                    Port              = _kestrelServerPort,
                    ProcessId         = Environment.ProcessId,
                    MultipleUse       = true,
                });

                logger?.LogInfo("Successfully registered ActivityManager at Broker.");

                svcRegClient.RegisterService(new torneTec.SessionManager.Grpc.Contracts.v1.ServiceRegistrationInfo
                {
                    ServiceId         = "RecentHardwareManager",
                    IpAddress         = "127.0.0.1",
                    AddressFamily     = SessionManager.Grpc.Contracts.v1.AddressFamily.Ipv4,
                    Port              = _kestrelServerPort,
                    ProcessId         = Environment.ProcessId,
                    MultipleUse       = true,
                });

                logger?.LogInfo("Successfully registered RecentHardwareManager at Broker.");

                return true;
            }
            catch (Exception ex)
            {
                logger?.LogError($"Could not register at Broker: {ex.Message}");

                return false;
            }
        }

        /// <summary>
        /// Does nothing when RecentHardwareManager was not created.
        /// </summary>
        private void SubscribeRecentHardwareManagerToActivityManager()
        {
            if (_rhMgr is not null)
            {
                _rhMgr?.SubscribeToActivityManager();
            }
        }
    }
}
