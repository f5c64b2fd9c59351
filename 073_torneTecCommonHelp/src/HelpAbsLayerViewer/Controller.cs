/*
 * Runs the help viewer process. The constructor wires a shared logger into the readers, viewer,
 * gRPC host and timers. Run shows the splash screen, starts the host on the port from the command
 * line, signals readiness through a named event and enters the message loop. HelpViewer's
 * DisplayingHelp event moves the process from an idle timeout to a keep-alive poll. Either timer,
 * or an unhandled exception, ends the process through Exit.
 */
using System;
using System.Timers;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

using torneTec.Common.Help.HelpAbsLayerHelper;
using torneTec.Common.Help.HelpAbsLayerHelper.Controlling;
using static torneTec.Common.Help.HelpAbsLayerHelper.Enums;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using torneTec.Common.Help.HelpAbsLayerViewer.Gui;
using torneTec.Common.Help.HelpAbsLayerViewer.Grpc;

namespace torneTec.Common.Help.HelpAbsLayerViewer
{
    [SuppressMessage("Code Smell", "S6672:Generic logger injection should match enclosing type", Justification = "<Pending>")]
    [SuppressMessage("Minor Code Smell", "S1075:URIs should not be hardcoded", Justification = "<Pending>")]
    [SuppressMessage("Minor Code Smell", "S1135:Track uses of \"TODO\" tags", Justification = "<Pending>")]
    internal class Controller
    {
        private readonly ILogger logger;
        private readonly ProcessAttach processAttach;
        private readonly HelpSplashScreen splashScreen;

        private readonly PortNumberReader portNumberReader;
        private readonly ReadyCookieReader readyCookieReader;

        private readonly HelpViewer helpViewer;
        private readonly ViewerGrpcHost viewerGrpcHost;

        private readonly IdleTimer? idleTimer;
        private readonly System.Timers.Timer? keepAliveTimer;

        private EventWaitHandle? viewerReadyHandle;

        public ILogger Logger => logger;

        // Called in Program. 
        public Controller(string[] commandLineArguments)
        {
            // The logger is built first because every component below takes it, and the
            // unhandled-exception handler logs through it.
            logger = new FileLogger("DS_HAL_TRACELOGFILEPATH_VIEWER", false, null);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomainUnhandledException);

            processAttach = new ProcessAttach(logger, HelpAbsLayerComponent.HelpAbsLayerViewer);

            portNumberReader = new PortNumberReader(logger, commandLineArguments);
            readyCookieReader = new ReadyCookieReader(logger, commandLineArguments);

            helpViewer = new HelpViewer(logger);
            helpViewer.DisplayingHelp += OnDisplayingHelp;

            viewerGrpcHost = new ViewerGrpcHost(logger, helpViewer);

            Application.EnableVisualStyles();
            splashScreen = new HelpSplashScreen();

            // If this fires before OnDisplayingHelp stops it, OnIdleTimeReached ends the process
            // with code 0.
            idleTimer = new IdleTimer(logger, 60000);
            idleTimer.TimeoutReached += OnIdleTimeReached;
            idleTimer.Enabled = true;

            // Created disabled, so there are no ticks until help is first displayed; after that it
            // checks once per 1000 ms that a help document is still open.
            keepAliveTimer = new System.Timers.Timer
            {
                Enabled = false,
                Interval = 1000
            };
            keepAliveTimer.Elapsed += OnKeepAliveTick;
        }

        [SuppressMessage("Reliability", "CA1416", Justification = "<Pending>")]
        // Called in Program.
        public void Run()
        {
            // Any startup exception is logged and Run returns, so Main ends without entering the
            // message loop.
            try
            {
                logger.Log($"--- VIEWER SESSION START ({System.Diagnostics.Process.GetCurrentProcess().Id}) ---", MessageType.Information);
                Environment.ExitCode = 0;

                processAttach.Check();

                idleTimer?.Start();

                // Do not show splash screen if help is already visible.
                if (!helpViewer.IsHelpVisible())
                {
                    logger.Log("show splash screen", MessageType.Information);
                    splashScreen.Show();
                }
                else
                {
                    logger.Log("help is visible, skip splash screen", MessageType.Information);
                }

                var portNumber = portNumberReader.Read();
                // Called without await, so Run goes on to the ready signal as soon as RunAsync
                // returns.
                viewerGrpcHost.RunAsync(portNumber);

                // The handle is named with the cookie from the second argument, so any process
                // opening that name can wait on it. Manual reset keeps it signalled until Exit
                // resets it.
                viewerReadyHandle = new EventWaitHandle(false, EventResetMode.ManualReset, readyCookieReader.Read());
                viewerReadyHandle.Set();
                logger.Log("signal: Viewer is ready", MessageType.Information);

                // Runs a message loop without a main form on this thread until Application.Exit is
                // called.
                Application.Run();
            }
            catch (Exception exception)
            {
                logger.Log(exception, MessageType.Error);
            }
        }

        /// <summary>
        /// Stopping the idle timer cancels the startup timeout, and starting the keep-alive timer
        /// hands the process lifetime to OnKeepAliveTick. The splash screen is hidden once the
        /// first help is shown.
        /// </summary>
        public void OnDisplayingHelp(object? sender, EventArgs e)
        {
            try
            {
                idleTimer?.Stop();
                keepAliveTimer?.Start();

                if (splashScreen.Visible)
                {
                    logger.Log("hide splash screen", MessageType.Information);
                    splashScreen.Hide();
                }
            }
            catch (Exception exception)
            {
                logger.Log(exception, MessageType.Error);
            }
        }

        [SuppressMessage("Minor Code Smell", "S6418:Make sure using a hardcoded cryptographic value is safe here.", Justification = "<Pending>")]
        private void OnIdleTimeReached(object? sender, EventArgs e)
        {
            // While a debugger is attached, the timeout is ignored so that pausing does not end
            // the process.
            if (Debugger.IsAttached)
            {
                logger.Log("Timeout reached while debugging. Ignoring time out.", MessageType.Information);
                return;
            }

            if (idleTimer != null && !idleTimer.Enabled)
            {
                return;
            }

            logger.Log("No data received. Timed out.", MessageType.Warning);
            Exit(0);
        }

        private void OnKeepAliveTick(object? sender, EventArgs e)
        {
            // Stop then Start restarts the 1000 ms interval from this tick.
            keepAliveTimer?.Stop();
            keepAliveTimer?.Start();

            if (Debugger.IsAttached)
            {
                logger.Log("Ignoring keep alive timer tick while debugging.", MessageType.Information);
                return;
            }

            if (keepAliveTimer != null && !keepAliveTimer.Enabled)
            {
                return;
            }

            // The process lives as long as HelpViewer reports an open help document. The first
            // tick that finds none exits with code 0.
            if (helpViewer.IsHelpDocumentVisible())
            {
                return;
            }

            logger.Log("Viewer is not visible.", MessageType.Information);
            Exit(0);
        }

        [SuppressMessage("Code Smell", "S3898:Classes that have mutable properties should override \"Equals\" and \"GetHashCode\"", Justification = "In Progress.")]
        private void CurrentDomainUnhandledException(object? sender, UnhandledExceptionEventArgs? e)
        {
            if (e == null)
            {
                return;
            }

            var exception = (Exception)e.ExceptionObject;
            Console.WriteLine("An unexpected error has occurred: " + exception);

            logger.Log(exception, MessageType.Error);
            Exit(1);
        }

        /// <summary>
        /// Exit is async void, so callers are not blocked while StopAsync is awaited. Resetting the
        /// ready handle first withdraws the readiness signal before shutdown. Environment.Exit then
        /// ends the process with the stored code.
        /// </summary>
        public async void Exit(int exitCode)
        {
            Environment.ExitCode = exitCode;

            viewerReadyHandle?.Reset();
            await viewerGrpcHost.StopAsync();

            logger.Log("return code: " + Environment.ExitCode, MessageType.Information);
            logger.Log($"--- VIEWER SESSION END ({System.Diagnostics.Process.GetCurrentProcess().Id}) ---", MessageType.Information);
            Application.Exit();
            System.Environment.Exit(Environment.ExitCode);
        }
    }
}
