using torneTec.PlatformManagement.Service;
using torneTec.PlatformManagement.Service.Access;
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.ServiceProcess;
using System.Threading.Tasks;

namespace torneTec.PmServiceHost
{
    public partial class PlatformManagementService : ServiceBase
    {
        /// <summary>
        /// Created in OnStart and reused by OnStop to make its logger, so OnStop depends on OnStart
        /// having set it.
        /// </summary>
        private ServiceLogHandler logHandler;

        /// <summary>
        /// Each host stays null until OnStart reaches it, and DisposeAll skips a host that is still
        /// null.
        /// </summary>
        private ServiceHost activityManagerServiceHost;
        private ServiceHost recentHardwareManagerServiceHost;

        public PlatformManagementService()
        {
            InitializeComponent();

            // Replaces the name that InitializeComponent set.
            this.ServiceName = "torneTec PlatformManagement Service";
            this.CanStop = true;
            this.AutoLog = true;
        }

        /// <summary>
        /// The outer catch swallows every exception, so startup problems are never passed on to the
        /// service control manager.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            try
            {
                Stopwatch stopwatch = new Stopwatch();
                stopwatch.Start();

                // Asks the service control manager for 10000 ms more before it treats startup as
                // timed out.
                RequestAdditionalTime(10000);

                logHandler = new ServiceLogHandler();

                ServiceLogger logger = logHandler.CreateLogger(typeof(ServiceLogHandler));
                // The folder sits under the machine-wide application data folder, and any failure
                // to create it is ignored.
                string appDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec\\PlatformManagement");
                if (!Directory.Exists(appDataFolder))
                {
                    try
                    {
                        Directory.CreateDirectory(appDataFolder);
                    }
                    catch
                    {
                    }
                }

                if (logHandler != null)
                {
                    try
                    {
                        // Passing an instance to ServiceHost makes it the single object that
                        // serves every call to this host.
                        ActivityManager activityManager = new ActivityManager(logHandler.CreateLogger(typeof(ActivityManager)));

                        // Create ActivityManager ServiceHost with a base address and endpoint
                        activityManagerServiceHost = new ServiceHost(activityManager, new Uri("net.pipe://localhost/PlatformManagement/Services"));
                        if (activityManagerServiceHost != null)
                        {
                            activityManagerServiceHost.AddServiceEndpoint(typeof(torneTec.PlatformManagement.Service.Contracts.IActivityManager), new NetNamedPipeBinding(), "ActivityManager");
                            activityManagerServiceHost.AddServiceEndpoint(typeof(torneTec.PlatformManagement.Service.Contracts.IPmServiceEventSubscription), new NetNamedPipeBinding(), "ActivityManager/EventSubscription");
                            activityManagerServiceHost.AddServiceEndpoint(typeof(torneTec.PlatformManagement.Service.Contracts.IPmServiceSubscription), new NetNamedPipeBinding(), "ActivityManager/ServiceSubscription");

                            activityManagerServiceHost.Open();
                        }

                        // A failure inside this block is logged and cleaned up here, so the
                        // ActivityManager host stays open and the sync object is still set.
                        try
                        {
                            // Create RecentHardwareManager ServiceHost with base address and endpoint
                            RecentHardwareManager recentHardwareManager = new RecentHardwareManager(logHandler.CreateLogger(typeof(RecentHardwareManager)));
                            // Both hosts share one base address, and only their distinct relative
                            // endpoint paths keep them apart.
                            recentHardwareManagerServiceHost = new ServiceHost(recentHardwareManager, new Uri("net.pipe://localhost/PlatformManagement/Services"));
                            if (recentHardwareManagerServiceHost != null)
                            {
                                recentHardwareManagerServiceHost.AddServiceEndpoint(typeof(torneTec.PlatformManagement.Service.Contracts.IRecentHardwareManager), new NetNamedPipeBinding(), "RecentHardwareManager");
                                recentHardwareManagerServiceHost.AddServiceEndpoint(typeof(torneTec.PlatformManagement.Service.Contracts.IPmServiceSubscription), new NetNamedPipeBinding(), "RecentHardwareManager/ServiceSubscription");

                                recentHardwareManagerServiceHost.Open();

                                // Runs only after the host has opened, on a task that OnStart does
                                // not wait for, so exceptions from the subscription are not seen
                                // here.
                                Task recentHardwareManagerTask = new Task(recentHardwareManager.SubscribeToActivityManager);
                                recentHardwareManagerTask.Start();
                            }
                        }
                        catch (Exception ex)
                        {
                            if (logger != null)
                            {
                                logger.LogError(ex.Message);
                            }
                            if (recentHardwareManagerServiceHost != null)
                            {
                                try
                                {
                                    // SingletonInstance returns the object given to the
                                    // constructor, which is disposed before its host is shut down.
                                    object recentHardwareManager = recentHardwareManagerServiceHost.SingletonInstance;
                                    if (recentHardwareManager is RecentHardwareManager)
                                    {
                                        ((IDisposable)recentHardwareManager).Dispose();
                                    }

                                    if (recentHardwareManagerServiceHost.State != CommunicationState.Closed)
                                    {
                                        // Abort drops the channels at once instead of waiting for
                                        // a graceful close.
                                        recentHardwareManagerServiceHost.Abort();
                                        recentHardwareManagerServiceHost.Close();
                                    }
                                    ((IDisposable)recentHardwareManagerServiceHost).Dispose();
                                }
                                catch
                                {
                                }
                            }
                        }
                        // Reached whether or not the RecentHardwareManager host started, because
                        // its failure was handled above.
                        if (!SyncObjectHelper.SetSyncObject())
                        {
                            logger.LogError($"Error signaling sync event.");
                        }
                    }
                    catch (Exception ex)
                    {
                        if (logger != null)
                        {
                            logger.LogError(ex.Message);
                        }
                        // Tears down both hosts after a failure in the ActivityManager setup or in
                        // the later steps of this block.
                        DisposeAll(logger);
                    }
                }

                stopwatch.Stop();
                // Logs only the minute, second and millisecond parts, so an elapsed time of 1.25 s
                // prints "0 min, 1 s, 250 ms".
                logger.LogInfo($"Elapsed Time OnStart: {stopwatch.Elapsed.Minutes} min, {stopwatch.Elapsed.Seconds} s, {stopwatch.Elapsed.Milliseconds} ms");
            }
            catch
            {
            }
        }

        protected override void OnStop()
        {
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();

            ServiceLogger logger = logHandler.CreateLogger(typeof(ServiceLogHandler));
            // The logger is still used after this call, so the log handler is disposed last.
            DisposeAll(logger);

            logger.LogInfo($"Elapsed Time OnStop: {stopwatch.Elapsed.Minutes} min, {stopwatch.Elapsed.Seconds} s, {stopwatch.Elapsed.Milliseconds} ms");

            IDisposable logHandlerDisposable = logHandler;
            if (logHandlerDisposable != null)
            {
                try
                {
                    logHandlerDisposable.Dispose();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Shared by a failed OnStart and by OnStop. It clears the sync object first and then shuts
        /// the hosts down in reverse order of opening. Each host has its own try, so a failure on
        /// one does not skip the other.
        /// </summary>
        protected void DisposeAll(ServiceLogger logger)
        {
            if (!SyncObjectHelper.ClearSyncObject())
            {
                logger.LogError($"Error clearing sync event.");
            }

            if (recentHardwareManagerServiceHost != null)
            {
                try
                {
                    object recentHardwareManager = recentHardwareManagerServiceHost.SingletonInstance;
                    if (recentHardwareManager is RecentHardwareManager)
                    {
                        ((IDisposable)recentHardwareManager).Dispose();
                    }

                    if (recentHardwareManagerServiceHost.State != CommunicationState.Closed)
                    {
                        recentHardwareManagerServiceHost.Abort();
                        recentHardwareManagerServiceHost.Close();
                    }
                    ((IDisposable)recentHardwareManagerServiceHost).Dispose();
                }
                catch (Exception ex)
                {
                    logger.LogError(ex.Message);
                }
            }

            if (activityManagerServiceHost != null)
            {
                try
                {
                    // The ActivityManager host is closed gracefully without Abort, and its
                    // singleton is not disposed here.
                    if (activityManagerServiceHost.State != CommunicationState.Closed)
                    {
                        activityManagerServiceHost.Close();
                    }
                    ((IDisposable)activityManagerServiceHost).Dispose();
                }
                catch (Exception ex)
                {
                    logger.LogError(ex.Message);
                }
            }
        }
    }
}
