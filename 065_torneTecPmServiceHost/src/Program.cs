/*
 * Creates the system-wide sync object first, and starts the Windows service host running PmService
 * only if that succeeds. When creation fails, or anything throws during host start-up or run, the
 * error goes to the Windows event log instead.
 */
using torneTec.PlatformManagement.Service.Grpc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace torneTec.PmServiceHost
{
    public class Program
    {
        [SupportedOSPlatform("windows")]
        public static void Main(string[] args)
        {
            try
            {
                // create system wide sync event that will be used for synchronizing services at PlatformManagement level
                if (SyncObjectHelper.CreateSyncObject())
                {
                    // UseWindowsService ties the host lifetime to the Windows service control
                    // manager, so a service stop runs PmService.StopAsync.
                    IHost host = Host.CreateDefaultBuilder(args)
                        .ConfigureServices(services =>
                        {
                            services.AddHostedService<PmService>();
                        })
                    .UseWindowsService()
                    .Build();

                    // Blocks until the host shuts down.
                    host.Run();
                }
                else
                {
                    // The event log is written only on Windows, where the EventLog API is
                    // available.
                    if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                    {
                        EventLog.WriteEntry("torneTec PlatformManagement Service", "Failed to create synchronization object.", EventLogEntryType.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    EventLog.WriteEntry("torneTec PlatformManagement Service", ex.ToString(), EventLogEntryType.Error);
                }
            }
        }
    }
}
