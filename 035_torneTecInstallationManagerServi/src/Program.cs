/*
 * Runs a gRPC server process for archive extraction that listens on the loopback interface, with
 * only one instance allowed at a time. Main first claims a named mutex, and a process that can't
 * get it exits with code 1. It then asks DeterminePort for a free port picked by the OS, starts
 * Kestrel with HTTP/2 on that port, and registers the endpoint through the session manager's
 * service registration. The process then idles until the static Shutdown event is set, stops the
 * web app and releases the mutex. Any exception in Main is logged, and the method then returns
 * normally.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using torneTec.InstallationManager.ServiceHost.Services;
using torneTec.InstallationManager.Grpc;
using torneTec.SessionManager;
using torneTec.SessionManager.Grpc.Broker;
using torneTec.SessionManager.Grpc.Contracts.v1;
using torneTec.SessionManager.Logging;
using System.Diagnostics;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace torneTec.InstallationManager.ServiceHost
{
    /// <summary>
    /// Holds the static shutdown signal and the mutex that together bound the server's lifetime.
    /// </summary>
    class Program
	{
		/// <summary>
		/// Starts unsignalled; setting it ends the polling loop in Main and begins shutdown.
		/// </summary>
		internal static ManualResetEvent Shutdown { get; } = new ManualResetEvent(false);
		/// <summary>
		/// Owned from the successful WaitOne(0) in Main and released only after the web app has
		/// been stopped.
		/// </summary>
		private static Mutex mutexServerRunning;

		/// <summary>
		/// Binds a listener to port 0 so the OS picks a free port, reads the assigned number from
		/// LocalEndpoint, then stops the listener and returns that number; any failure is logged
		/// and rethrown to Main.
		/// </summary>
		private static int DeterminePort()
        {
			SessionManagerLogging.WriteInfoLogEntry(typeof(Program), "Start.", nameof(DeterminePort));
			int port = 0;
			try
            {
				SessionManagerLogging.WriteInfoLogEntry(typeof(Program), "Using TcpListener to find a port to be used.", nameof(DeterminePort));

				//Docs e.g. at https://docs.microsoft.com/en-us/dotnet/api/system.net.sockets.tcpclient?view=netcore-3.1#remarks
				TcpListener listener = new TcpListener(Broker.IpAddress, port);//To let the OS determine a free port, set port=0.
				listener.Start();
				// After Start, LocalEndpoint holds the port the OS actually assigned (for example
				// 50123 rather than 0), and the cast holds because a TcpListener's endpoint is an
				// IPEndPoint.
				int determinedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
				// Stopping frees the port again so Kestrel can bind it in Main.
				listener.Stop();

				port = determinedPort;

				SessionManagerLogging.WriteInfoLogEntry(typeof(Program), $"Successfully found port {port} to be used.", nameof(DeterminePort));
			}
			catch (Exception ex)
            {
				SessionManagerLogging.WriteExceptionLogEntry(typeof(Program), true, ex, nameof(DeterminePort));
				SessionManagerLogging.WriteErrorLogEntry(typeof(Program), "Could not find a port to be used. The caught exception will now be rethrown.", nameof(DeterminePort));
				throw;
			}
			SessionManagerLogging.WriteInfoLogEntry(typeof(Program), "End.", nameof(DeterminePort));
            return port;
        }

		internal static void Main(string[] args)
        {
			SessionManagerLogging.WriteInfoLogEntry(typeof(Program), "Start.", nameof(Main));
			try
            {
				try
                {
					//Mainly needed for OnDemand start mode, but also in general
					mutexServerRunning = new Mutex(false, Settings.MutexName);
				}
				catch (UnauthorizedAccessException ex)
                {
					/* The exception indicates that the Mutex already exists. I.e.
					 * This indicates that the service is already running (in another process).
					 */
					SessionManagerLogging.WriteExceptionLogEntry(typeof(Broker), false, "The exception indicates that the Mutex already exists. So we assume the server is already running. Process will exit now with exit code 1.", ex, nameof(Main));
					Environment.ExitCode = 1;
					return;
				}
				try
				{
					// A zero timeout tests ownership without blocking: true means this process now
					// owns the mutex, false means another instance holds it.
					bool mayStartServer = mutexServerRunning.WaitOne(0);
					if (!mayStartServer)
					{
						Logger.Instance.WriteInfoLogEntry(typeof(Program), "Another server instance has already been started. Process will exit now with exit code 1.", nameof(Main));
						Environment.ExitCode = 1;
						return;
					}
				}
				catch (AbandonedMutexException amEx)
				{
					//Integrity problems are not expected, since this is the only instance using the mentioned Mutex.
					SessionManagerLogging.WriteExceptionLogEntry(typeof(Broker), true, "Method will proceed. (No integrity problems are expected.)", amEx, nameof(Main));
				}

				// Also reached after an AbandonedMutexException, because WaitOne still grants
				// ownership to this thread in that case.
				SessionManagerLogging.WriteInfoLogEntry(typeof(Program), "Creating ServiceRegistration instance: Start.", nameof(Main));
				var sr = torneTec.SessionManager.Grpc.Contracts.v1.Client.ServiceRegistration.CreateInstance();
				SessionManagerLogging.WriteInfoLogEntry(typeof(Program), "Creating ServiceRegistration instance: End.", nameof(Main));

				// The id under which this endpoint is registered below.
				const string serviceId = "InstallationManager.ArchiveExtraction"; //Normally should not use WithGuid, unless it is desired to create new instances.

				// The port is fixed before the host is built so the same value feeds both
				// Kestrel's Listen and the registration.
				int port = DeterminePort();
				SessionManagerLogging.WriteInfoLogEntry(typeof(Program), "Starting Server instance.", nameof(Main));

				var builder = WebApplication.CreateBuilder();

				//Set LogLevel per namespace to Debug:
				builder.Logging.AddFilter("Grpc", LogLevel.Debug);

				// Add services to the container.
				builder.Services.AddGrpc();
				// A single prebuilt instance is registered in DI, and MapGrpcService resolves the
				// service from there, so every call is handled by this one object.
				builder.Services.AddSingleton(new ArchiveExtraction());

				builder.WebHost.ConfigureKestrel(options =>
				{
					options.Listen(IPAddress.Loopback, port, listenOptions =>
					{
						// gRPC runs over HTTP/2; with no TLS configured, restricting the endpoint
						// to Http2 lets clients connect with plaintext HTTP/2.
						listenOptions.Protocols = HttpProtocols.Http2;
					});
				});

				// Configure the HTTP request pipeline.
				var app = builder.Build();
				app.MapGrpcService<ArchiveExtraction>();

				//app.Run() does not return, but Task should return once the app is actually running.
#pragma warning disable 4014
				app.RunAsync();
#pragma warning restore 4014
				SessionManagerLogging.WriteInfoLogEntry(typeof(Program), $"Started Server. Server listens on port {port}.", nameof(Main));

				SessionManagerLogging.WriteInfoLogEntry(typeof(Program), $"Calling ServiceRegistration.RegisterService: ServiceId:{serviceId}, IpAddress:127.0.0.1, Port:{port}, MultipleUse = true", nameof(Main));
				// Registration follows the server start so the port it announces is already being
				// served.
				sr.RegisterService(new ServiceRegistrationInfo()
				{
					ServiceId = serviceId,
					IpAddress = IPAddress.Loopback.ToString(),
					AddressFamily = torneTec.SessionManager.Grpc.Contracts.v1.AddressFamily.InterNetwork,
					Port = port,
					ProcessId = Process.GetCurrentProcess().Id,
					MultipleUse = true
				});
				SessionManagerLogging.WriteInfoLogEntry(typeof(Program), $"Finished calling ServiceRegistration.RegisterService: ServiceId:{serviceId}, IpAddress:127.0.0.1, Port:{port}, MultipleUse = true", nameof(Main));

				//Keep this process running until Shutdown is signalled.
				while (!Shutdown.WaitOne(Settings.ServerShutdownCheckWaitInterval))
				{ }

				// Reached once Shutdown is set; the loop above checks it every
				// Settings.ServerShutdownCheckWaitInterval.
				Logger.Instance.WriteInfoLogEntry(typeof(Program), "Server will now be stopped.", nameof(Main));
				// Blocks until the host has stopped, so the mutex is freed only after this server
				// is down.
				app.StopAsync().Wait();				

				mutexServerRunning.ReleaseMutex();
			}
			catch (Exception ex)
			{
				// Failures during startup or shutdown are only logged; ExitCode is not set on this
				// path.
				SessionManagerLogging.WriteExceptionLogEntry(typeof(Program), true, ex, nameof(Main));
			}
			SessionManagerLogging.WriteInfoLogEntry(typeof(Program), "End.", nameof(Main));
		}
	}
}
