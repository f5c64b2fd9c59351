/*
 * Runs the application as a long-lived console host: it claims the single-instance slot, starts an
 * IPC host whose connection handler passes each client's arguments on, shows a tray icon, and
 * shuts down after five minutes without use. If claiming the instance or starting the host fails,
 * nothing else is created and the exit callback receives 1. The tray menu, the connection handler
 * and the inactivity thread all share Shutdown, which tears down only once and ends with exit code
 * 0.
 */
using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.Console;
using spkl.CLI.IPC;
using spkl.CLI.IPC.Startup;
using System;
using System.Threading;

namespace torneTec.AutosarCompare.Components.CommandLine.ConsoleHost
{
    internal class AppConsoleHost
    {
        public delegate void ShutdownCallback();

        private readonly IAppConsoleHostAbstraction abstraction;
        private readonly ExitCallback exitCallback;
        private readonly HandleArgumentsCallback handleArgumentsCallback;

        /// <summary>
        /// Zero until the first Shutdown call atomically sets it to 1, so later calls see 1 and
        /// return at once.
        /// </summary>
        private int shutdownCalled;

        private IHost host;
        private IAutoTransportSingletonApp singletonApp;
        private IConsoleHostTrayIcon trayIcon;

        public AppConsoleHost(ExitCallback exitCallback, HandleArgumentsCallback handleArgumentsCallback) : this(new AppConsoleHostAbstraction(), exitCallback, handleArgumentsCallback) { }

        public AppConsoleHost(IAppConsoleHostAbstraction abstraction, ExitCallback exitCallback, HandleArgumentsCallback handleArgumentsCallback)
        {
            this.abstraction = abstraction;
            this.exitCallback = exitCallback;
            this.handleArgumentsCallback = handleArgumentsCallback;
        }

        public void Start()
        {
            // On failure the exit callback has already been called with 1, so no tray icon or
            // inactivity watcher is started.
            if (!StartListeningForClients())
                return;

            trayIcon = abstraction.CreateConsoleHostTrayIcon(host, Shutdown);

            StartShutdownWhenInactive();
        }

        private bool StartListeningForClients()
        {
            try
            {
                singletonApp = abstraction.CreateAutoTransportSingletonApp(new ConsoleStartupBehavior());
                host = abstraction.StartHost(singletonApp.Transport, abstraction.CreateClientConnectionHandler(handleArgumentsCallback, Shutdown));
                singletonApp.ReportInstanceRunning();
            }
            catch (ConnectionException e)
            {
                UnhandledExceptionLogger.Log(e);
                exitCallback(1);
                return false;
            }
            catch (SingletonAppException e)
            {
                UnhandledExceptionLogger.Log(e);
                exitCallback(1);
                return false;
            }

            return true;
        }

        private void StartShutdownWhenInactive()
        {
            // A background thread, so it does not by itself keep the process alive while it waits.
            new Thread(ShutdownWhenInactive) { Name = "ConsoleHost.ShutdownWhenInactive", IsBackground = true }.Start();
        }

        private void ShutdownWhenInactive()
        {
            host.WaitUntilUnusedFor(TimeSpan.FromMinutes(5));
            Shutdown();
        }

        private void Shutdown()
        {
            // Guards against concurrent or repeated calls, for example the Exit menu item and the
            // five-minute timeout firing at the same moment.
            if (Interlocked.CompareExchange(ref shutdownCalled, 1, 0) != 0)
                return;

            trayIcon.Shutdown();
            singletonApp.ShutdownInstance();
            host.Shutdown();
            // Exit code 0 is reported only after the connected clients have disconnected.
            host.WaitUntilAllClientsDisconnected();
            exitCallback(0);
        }
    }
}
