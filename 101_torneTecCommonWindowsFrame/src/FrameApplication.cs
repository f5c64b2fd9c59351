using System;
using WindowState = System.Windows.WindowState;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Windows;
using System.Windows.Ink;
using System.Windows.Shell;
using System.Windows.Threading;
using torneTec.Common.Automation;
using torneTec.Common.FrameComponent;
using torneTec.Common.Interop.Win32Native;
using torneTec.Common.Windows.Frame.AutomationModel;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Interop;
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.Windows.Frame.ViewModels;
using torneTec.Common.Windows.Frame.Views;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking;

namespace torneTec.Common.Windows.Frame
{
    /// <summary>
    /// Passed to LoadingComponents subscribers so they can work with the application object before
    /// its components are loaded.
    /// </summary>
    public class LoadingComponentsEventArgs : EventArgs
    {
        internal LoadingComponentsEventArgs(IApplication application)
        {
            Application = application;
        }

        public IApplication Application
        {
            get;
        }
    }

    /// <summary>
    /// The application, builds its own life cycle around WPF application.
    /// </summary>
    /// <remarks>
    /// The application startup is performed in three explicit steps:
    /// 1. Create environment from command line
    /// 2. Load and create components
    /// 3. Show the first dialog
    /// </remarks>
    public abstract class FrameApplication : Application, IShutdown, IDispatcher, IDisposable
    {
        private readonly IEnvironmentFactory environmentFactory;
        private readonly ComMessageFilter comMessageFilter = new ComMessageFilter();

        private NamedPipeHelper namedPipeHelper;
        private IEnvironment environment;                                             // Environment data accessible while application is running
        private ApplicationModel applicationModel;                                    // Model state accessible while application is running

        /// <summary>
        /// Creates application instance.
        /// </summary>
        /// <param name="environmentFactory">
        /// Factory to create a suitable environment.
        /// </param>
        protected FrameApplication(IEnvironmentFactory environmentFactory)
        {
            Guard.NotNull(environmentFactory, "environmentFactory");

            this.environmentFactory = environmentFactory;
            // With explicit shutdown, closing the splash screen or the disclaimer window does not
            // end the process. Only a Shutdown call does.
            ShutdownMode = ShutdownMode.OnExplicitShutdown;
        }

        /// <summary>
        /// Loading components event.
        /// </summary>
        /// <remarks>
        /// Called in OnStartup() after handling the command line args and before loading the components.
        /// </remarks>
        public event EventHandler<LoadingComponentsEventArgs> LoadingComponents;

        #region Interface implementations
        /// <summary>
        /// Requests application to shut down without error code.
        /// </summary>
        void IShutdown.Shutdown()
        {
            Log.Info("Shutdown without error.");

            base.Shutdown();
        }

        /// <summary>
        /// Initiates shutdown with error code.
        /// </summary>
        /// <param name="reason">
        /// Error or warning code to end with.
        /// </param>
        void IShutdown.CancelStartup(ShutdownReason reason)
        {
            Log.Info($"Startup was canceled by environment: {reason}");

            // Cancelling works by throwing. It is caught only by OnStartup, so calls made later
            // are not handled there.
            throw new CancelStartupException((int)reason);
        }

        void IDispatcher.BeginInvoke(Action action)
        {
            Guard.NotNull(action, "action");

            // The action is queued rather than run inline. If there is no dispatcher, the action
            // is dropped.
            Dispatcher?.BeginInvoke(DispatcherPriority.Normal, action);
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion

        #region Private classes
        /// <summary>
        /// Exception type for cancellation of the application startup.
        /// </summary>
        private class CancelStartupException : Exception
        {
            internal CancelStartupException(int exitCode)
            {
                ExitCode = exitCode;
            }

            /// <summary>
            /// Exit code to return from the delegate to the WPF main loop.
            /// </summary>
            internal int ExitCode
            {
                get;
            }
        }

        /// <summary>
        /// The native splash appears before any WPF resources load. Its screen rectangle is
        /// recorded so the WPF SplashWindow can open at the same place.
        /// </summary>
        class FirstSplash
        {
            private SplashScreen splash;

            internal Rect? Position
            {
                get;
                private set;
            }

            internal void Show()
            {
                try
                {
                    var theSplashScreen = new SplashScreen("Resources/Start.png");
                    // The first argument is autoClose and the second is topMost. The splash
                    // therefore closes by itself once the dispatcher becomes idle, and it is not
                    // topmost.
                    theSplashScreen.Show(true, false);

                    // The splash is created on this thread, so it is taken to be the first visible
                    // window found among this thread's windows.
                    User32.EnumThreadWindows(
                        Kernel32.GetCurrentThreadId(), GetSplashWindowPosition, IntPtr.Zero);

                    splash = theSplashScreen;
                }
                catch (System.IO.IOException)
                {
                }
                catch (MissingManifestResourceException)
                {
                }
                catch (MissingSatelliteAssemblyException)
                {
                }
            }

            internal void Close()
            {
                // A zero fade-out, so the WPF splash can replace the native one without a visible
                // gap.
                splash?.Close(new TimeSpan(0));
            }

            private bool GetSplashWindowPosition(IntPtr hwnd, IntPtr lParam)
            {
                if ((hwnd != IntPtr.Zero) && User32.IsWindowVisible(hwnd))
                {
                    if (NativeMethods.GetWindowRect(hwnd, out var rect))
                    {
                        Position = new Rect(rect.left, rect.top, rect.right - rect.left, rect.bottom - rect.top);
                    }

                    // Returning false stops the enumeration after the first visible window.
                    return false;
                }

                return true;
            }
        }
        #endregion

        #region Internal calls
        internal void OnLoadingComponents(IApplication application)
        {
            Guard.NotNull(application, "application");

            LoadingComponents?.Invoke(this, new LoadingComponentsEventArgs(application));
        }

        /// <summary>
        /// Pipe messages arrive on a background thread and are moved to the UI thread before any
        /// window is touched.
        /// </summary>
        internal void HandleForwardedCommandLineAsync(string[] args)
        {
            ((IDispatcher)this).BeginInvoke(
                () =>
                {
                    HandleForwardedCommandLine(args);
                });
        }
        #endregion

        #region Protected methods
        protected virtual void Dispose(bool disposing)
        {
            if (namedPipeHelper != null)
            {
                namedPipeHelper.Dispose();
                namedPipeHelper = null;
            }

            if (applicationModel != null)
            {
                applicationModel.Dispose();
                applicationModel = null;
            }

            if (disposing)
            {
                GC.SuppressFinalize(true);
            }
        }

        protected override void OnExit(ExitEventArgs eventArgs)
        {
            // The environment shuts down before the pipe disconnects, so DLLs it wraps stop
            // logging before they are unloaded.
            base.OnExit(eventArgs);

            // [COM] Shutdown logging first to prevent exceptions from encapsulated DLLs when not loaded anymore
            environment?.Shutdown();

            if (namedPipeHelper != null)
            {
                namedPipeHelper.TriggerReceivedMessage -= NamedPipeHelperTriggerReceivedMessage;
                namedPipeHelper.Disconnect();
            }
        }

        /// <summary>
        /// Completes the preparation of the environment, then shows the first dialog or message box.
        /// </summary>
        protected override void OnStartup(StartupEventArgs eventArgs)
        {
            try
            {
                var firstSplash = new FirstSplash();
                var commandLine = new CommandLine(eventArgs.Args);

                // These resources are merged before any window is created, so every window can
                // resolve them.
                Resources.MergedDictionaries.Add(
                    new ResourceDictionary
                    {
                        Source = new Uri("pack://application:,,,/NXFrame;component/Views/ApplicationResources.xaml", UriKind.Absolute)
                    });

                // Overridden functions can fail due to missing .NET runtimes
                // or other unsatisfied prerequisites. Catch and display respectively.
                environment = environmentFactory.Create(eventArgs.Args, out int exitCode);

                // Back-up method in case an implementation of IEnvironmentFactory violates its contract
                if (environment == null)
                {
                    throw new CancelStartupException(exitCode);
                }

                // Logging is routed to the environment first, so that every later step, including
                // cancellation, is logged.
                Log.SetWriter(environment.TraceWriter, environment.MessageHandler);

                // Implies splash / first dialog
                var isVisible = !commandLine.HasHidingFlag;
                environment.SetIsVisible(isVisible);

                // Discern automation's visibility flag by the command line.
                if (environment.AutomationFlag != null)
                {
                    environment.AutomationFlag.IsAutomated = commandLine.HasAutomationFlag;
                }

                // Depends on automation visibility flag: HandleComCommandLineArguments() revises
                // automation flag and potentially visibility flags to expected state.
                var comServers = new ComServerManager(environment.PluginLoader, environment.MessageHandler);
                // This must run after IsAutomated is set, because it may reset that flag and
                // isVisible. /RegServer and /UnregServer end startup here, before the pipe exists.
                HandleComCommandLineArguments(environment, comServers, commandLine, ref isVisible);

                // The pipe name comes from the product display name, so all instances of the same
                // product meet on the same pipe.
                namedPipeHelper = new NamedPipeHelper(environment.Configuration.ProductVersion.DisplayName);

                if (environment.Configuration.CanStart(out string reason, out int messageId, out exitCode))
                {
                    if (isVisible)
                    {
                        // Show spash screen. Must be closed after parent window is loaded.
                        firstSplash.Show();
                    }
                }
                else   // environment says it can not start, typically due to *.lic
                {
                    // When start is refused and a message id is given, the command line goes to
                    // the instance that is already running, and this process exits with code 0.
                    if (environment.Configuration.ForwardCommandLine && (messageId != 0))
                    {
                        // Launches with /Embedding come from COM activation and are not forwarded.
                        if (!commandLine.IsSet(CommandLineArguments.Embedding))
                        {
                            namedPipeHelper.TransmitDataToRunningExecutable(commandLine.Args, messageId);
                        }

                        // exitCode 0 does not mean that the product could start, but
                        // the process exit is regular. Do not log any error / warning
                        throw new CancelStartupException(0);
                    }

                    if (!string.IsNullOrEmpty(reason))
                    {
                        environment.MessageHandler.Display(IntPtr.Zero, FrameMessages.CannotStartApplication(reason));
                    }

                    throw new CancelStartupException(exitCode);
                }

                // Set theme before any window is shown to inherit the theme.
                string themeName = environment.Configuration.ThemeName;
                string themeNameWindows11 = environment.Configuration.ThemeNameWindows11;
                // Example: with no configured theme, Office2013LightGray is used. On Windows 11
                // the Windows 11 theme wins only if one is configured.
                var actualThemeName = StringMethods.IsNullOrEmpty(themeName) ? "Office2013LightGray" : themeName;
                if (IsRunningOnWindows11())
                {
                    actualThemeName = StringMethods.IsNullOrEmpty(themeNameWindows11) ? actualThemeName : themeNameWindows11;
                }
                ApplicationThemeHelper.ApplicationThemeName = actualThemeName;

                if (commandLine.IsSet(CommandLineArguments.AcceptDisclaimer))
                {
                    // Calling this argument without disclaimer in toolVersion.cfg file have no influence about the startup behavior
                    IMessageInfo message = FrameMessages.DisclaimerAcceptedViaCommandLine();
                    environment.MessageHandler.Submit(message);
                }
                else
                {
                    ShowDisclaimer(environment, isVisible);
                }

                string applicationText = environment.Configuration.ProductVersion.DisplayName;
                string customizationText = environment.Configuration.ApplicationVersion.DisplayName;
                bool isCustomized = applicationText != customizationText;

                var splashWindowViewModel = new SplashWindowViewModel(environment.Configuration.ApplicationVersion.VersionString, environment.Configuration.ApplicationVersion.ReleaseName);
                // The WPF splash opens at the native splash's position, and the native splash is
                // closed inside that call.
                var splashWindow = ShowSplashWindow(splashWindowViewModel, firstSplash, isVisible);

                var theServices = new MainWindowServicesProxy();
                IPerformanceLogging theLog = new PerformanceLogging();

                var viewServices = new ViewServices(theServices, new ShowContextMenuService(), new StandardDialogs(), splashWindowViewModel, this, new WaitCursorManager(), new OwnerWindowProvider(), this);

                // Create an instance of the application model
                applicationModel = new ApplicationModel(
                    environment, OnLoadingComponents, viewServices, comServers, comMessageFilter, theLog, eventArgs.Args, isVisible);

                theLog.WriteMessage(Resource.PerformanceCounterModulName, Resource.PerformanceCounterStartupAction, Resource.PerformanceCounterBeginTimestamp);

                // Triggers OnLoadingComponents
                base.OnStartup(eventArgs);

                ThemedWindow.RoundCorners = true;
                ThemedWindow.UseNativeWindow = true;

                Log.Info("Creating main window...");
                MainWindow = new MainWindow(applicationModel, theServices);
                
                // The COM message filter is active before the model runs, so incoming COM calls
                // during the model's start are filtered.
                comMessageFilter.StartRunning(environment.Configuration.RemoveTimerMessages);

                // Run app model
                applicationModel.StartRunning();

                // The server starts only after the model runs. A forwarded command line therefore
                // finds IsRunning set instead of being ignored.
                namedPipeHelper.StartServer();
                namedPipeHelper.TriggerReceivedMessage += NamedPipeHelperTriggerReceivedMessage;

                applicationModel.OnBeginRunning();

                if (applicationModel.IsVisible)
                {
                    MainWindow.Show();
                }

                // Close entire splash window (firstSplash was only a temporary replacement)
                splashWindow?.Close();

                theLog.WriteMessage(Resource.PerformanceCounterModulName, Resource.PerformanceCounterStartupAction, Resource.PerformanceCounterEndTimestamp);
                Log.Info("Startup finished.");
            }
            catch (CancelStartupException ex)
            {
                Log.Info($"Shutdown during startup, error code: {ex.ExitCode}");

                // The exit code given to CancelStartupException becomes the process exit code.
                Shutdown(ex.ExitCode);
            }
            catch (ComponentStartupException ex)
            {
                Log.Info($"Shutdown during startup: {ex.ComponentName}: {ex.Message}");

                // Esp. caused by "MissingMethodException" because of incompatible component, e.g. calling
                // LoadModule() with a Base Framework that lacks a core function of this build version.
                environment.MessageHandler.Display(
                    IntPtr.Zero, FrameMessages.CannotStartApplication(ex.ComponentName + ": " + ex.Message));

                // Without an argument the process exits with code 0.
                Shutdown();
                // Don't rethrow. Supposedly caused by component, it is not the framework's fault.
            }
            finally
            {
                // Clear global start-up flag, no matter what exception occurred
                IAutomationFlag theFlag = environment?.AutomationFlag;
                // The flag is cleared on success and on every exception, so it only covers the
                // startup phase.
                if (theFlag != null)
                {
                    theFlag.IsAutomated = false;
                }
            }
        }

        private static bool IsRunningOnWindows11()
        {
            // Build numbers of 22000 and above identify Windows 11, which still reports major
            // version 10.
            return System.Environment.OSVersion.Version.Build >= 22000;
        }

        private static SplashWindow ShowSplashWindow(SplashWindowViewModel splashWindowViewModel, FirstSplash firstSplash, bool isVisible)
        {
            SplashWindow retVal = null;

            if (isVisible)
            {
                // The position must be read before the native splash is closed.
                retVal = new SplashWindow(splashWindowViewModel, firstSplash.Position);
                firstSplash.Close();
                retVal.Show();
            }

            return retVal;
        }

        #endregion

        #region Private methods
        private void NamedPipeHelperTriggerReceivedMessage(object sender, NamedPipeMessageReceived e)
        {
            if (e != null)
            {
                HandleForwardedCommandLineAsync(e.ReceivedData);
            }
        }

        private void HandleForwardedCommandLine(string[] args)
        {
            Log.Info("Handling command line of other process instance...");

            // Messages that arrive before the model runs, or after it stops, are dropped rather
            // than queued.
            if ((applicationModel != null) && applicationModel.IsRunning)
            {
                var thisWindow = MainWindow as MainWindow;
                CommandLine commandLine = null;

                if (args != null && args.Length != 0)
                {
                    commandLine = new CommandLine(args);
                    // Command lines from COM activation are dropped. So are command lines received
                    // while the main window is hidden or disabled, for example behind a modal
                    // dialog, although the window is still brought forward.
                    if (commandLine.IsSet(CommandLineArguments.Embedding))
                    {
                        commandLine = null;
                    }
                    else if (thisWindow == null || !thisWindow.IsVisible || !thisWindow.IsEnabled)
                    {
                        commandLine = null;
                    }
                }

                // May be already visible, but ensure in any case.
                applicationModel.IsVisible = true;

                if (thisWindow != null)
                {
                    thisWindow.BringIntoView();
                    thisWindow.Activate();

                    if (thisWindow.WindowState == WindowState.Minimized)
                    {
                        // A minimized window is restored to maximized, not to its previous size.
                        thisWindow.WindowState = WindowState.Maximized;
                    }

                    // Gain back focus if the window was brought to the front by another process. Sets the
                    // topmost state, then restores it and only leaves the focus.

                    thisWindow.Topmost = true;
                    // Briefly setting Topmost lets this window take focus that another process
                    // held. Resetting it afterwards keeps the window from staying on top.
                    thisWindow.Focus();
                    thisWindow.Topmost = false;
                }

                if (commandLine != null)
                {
                    Log.Info("Command line received: " + string.Join(" ", commandLine.Args));
                    applicationModel.OnCommandLineReceived(commandLine.Args);
                }
            }
            else
            {
                Log.Info("Command line ignored, application is not in running state.");
            }
        }

        private void ShowDisclaimer(IEnvironment theEnvironment, bool isVisible)
        {
            if (isVisible &&
                theEnvironment.Configuration.HasDisclaimer &&
                theEnvironment.UserSettings.ReadBool("ShowDisclaimer", true))
            {
                var disclaimerWindow = new DisclaimerWindow(theEnvironment.Configuration.ApplicationVersion.DisplayName, theEnvironment.HelpProvider, this, true, false);
                // The dialog reports true for Decline and for a window closed without a button,
                // and false for Accept.
                var canContinue = disclaimerWindow.ShowDialog();

                if (canContinue.GetValueOrDefault())
                {
                    theEnvironment.MessageHandler.Log(FrameMessages.DisclaimerDeclined());
                    ((IShutdown)this).CancelStartup(ShutdownReason.DisclaimerDeclined);
                }
                else
                {
                    theEnvironment.MessageHandler.Log(FrameMessages.DisclaimerAccepted());
                    // The checkbox state is saved, so the disclaimer appears at the next start
                    // only if the user left it checked.
                    theEnvironment.UserSettings.WriteBool("ShowDisclaimer", disclaimerWindow.ShowDisclaimerAtStart);
                }
            }
        }

        private void HandleComCommandLineArguments(IEnvironment theEnvironment, ComServerManager comServers, CommandLine commandLine, ref bool isVisible)
        {
            // Test whether the application was not designed as COM server
            if (commandLine.HasAutomationFlag && (!comServers.HasComServers))
            {
                if (!commandLine.IsSet(CommandLineArguments.StartHidden))
                {
                    isVisible = true;
                    theEnvironment.SetIsVisible(true);
                }

                if (theEnvironment.AutomationFlag != null)
                {
                    theEnvironment.AutomationFlag.IsAutomated = false;
                }

                // Ein Kontrollinstrument, das nicht als COM-Server gebaut wurde, aber per /Embedding gestartet wird,
                // wird automatisch auf sichtbar gesetzt und der Parameter ignoriert.
                Log.Warning("This application is not a COM server, /Embedding is ignored.");
            }

            if (commandLine.IsSet(CommandLineArguments.RegServer))
            {
                // A successful registration ends the process with NoError. After a failure, normal
                // startup continues.
                bool okay = comServers.RegisterComServers(true, "/RegServer"); // displays messages
                if (okay)
                {
                    ((IShutdown)this).CancelStartup(ShutdownReason.NoError);
                }
            }
            else if (commandLine.IsSet(CommandLineArguments.UnregServer))
            {
                // This behaves the same as registration. Success ends the process, and failure
                // continues startup.
                bool okay = comServers.RegisterComServers(false, "/UnregServer"); // displays messages
                if (okay)
                {
                    ((IShutdown)this).CancelStartup(ShutdownReason.NoError);
                }
            }
        }
        #endregion
    }
}
