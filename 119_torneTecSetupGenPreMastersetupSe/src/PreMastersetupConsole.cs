/*
 * Runs one console session of the pre-setup. It creates a PreMsCore whose handlers point back at
 * this instance, runs the startup check, optionally installs missing redistributables, and finally
 * starts the master setup and returns that setup's exit code. Callbacks from the core and from
 * RedistributableManagement set the flags, path and arguments that Run reads afterwards. The
 * redistributable install runs on a background task, and Run blocks on a shared static
 * AutoResetEvent until a skip, error or restart-required path signals it.
 */
using torneTec.SetupGen.PreMastersetup.Core.Enums;
using torneTec.SetupGen.PreMastersetup.Core.Events;
using torneTec.SetupGen.PreMastersetup.Core.Globals;
using torneTec.SetupGen.PreMastersetup.Core.Implementation;
using torneTec.SetupGen.PreMastersetup.Core.Interfaces;
using torneTec.SetupGen.PreMastersetup.SetupCmd.Help;
using torneTec.SetupGen.PreMastersetup.SetupCmd.Properties;
using System;
using System.Linq;
using System.Threading;
using Resources = torneTec.SetupGen.PreMastersetup.SetupCmd.Properties.Resources;

namespace torneTec.SetupGen.PreMastersetup.SetupCmd
{
    public class PreMastersetupConsole
    {

        #region Control, read from console
        /// <summary>
        /// The event is static and starts unsignaled. Each Set releases the single WaitOne in Run
        /// and then resets automatically, and the event is shared by every instance in the process.
        /// </summary>
        private static readonly AutoResetEvent AutoResetEvent = new AutoResetEvent(false);

        /// <summary>
        /// Set only by OnHelp. When it is true, Run returns 0 without checking redistributables or
        /// starting the master setup.
        /// </summary>
        private bool HelpWasCalled { get; set; }

        // Members set by callbacks, needed inside Run()
        internal bool RestartNow { get; private set; }

        internal string FullMasterSetupPath { get; private set; }

        internal string MasterSetupArguments { get; private set; }

        internal bool RedistError { get; private set; }

        internal bool RedistRequiresRestart { get; private set; }

        /// <summary>
        /// Reset to false at the start of AskRedistInstallRequiredConsole, and set to true there
        /// when --installredist is absent.
        /// </summary>
        internal bool RedistInstallationSkipped { get; set; }

        /// <summary>
        /// Filled by OnCommandLineStatesInitialized. OnRedistInstallRestartRequired dereferences
        /// it, so it must be set before a restart-required callback arrives.
        /// </summary>
        internal PreBsCmdLineStates PreMsCmdLineStates { get; set; }

        #endregion Control, read from console

        #region class members

        private readonly IPreMsLogger logger;
        private readonly string[] args;

        #endregion class members

        #region Construction

        public PreMastersetupConsole(IPreMsLogger logger, string[] args, bool unitTestMode = false)
        {
            this.args = args;
            this.logger = logger;

            HelpWasCalled = false;

            RestartNow = false;

            RedistError = false;
            RedistRequiresRestart = false;

            // Stored in a global, not on this instance, so the value applies to all code that
            // reads Global.UnitTestMode.
            Global.UnitTestMode = unitTestMode;
        }

        #endregion Construction

        #region Logic

        /// <summary>
        /// Returns 1 for a failed startup check, a set restart flag, a skipped or failed
        /// redistributable install, or a restart required after that install. Returns 0 when help
        /// was shown. Otherwise it returns the master setup's exit code.
        /// </summary>
        public int Run()
        {
            // First create the core instance of torneTec Setup
            var core = new PreMsCore(logger, args)
            {
                // register torneTec Setup user feedback callback
                NotificationUserFeedbackOsSupportHandlerCallBack = OnUserFeedbackRequestSupportedOs,

                // register torneTec Setup initialization callback, for init error, warning we just log the message
                InitializationErrorCallBack = OnErrorMessage,
                InitializationWarningCallBack = (message) => OnMessage(message, ResultType.Warning),
                RequestUserFeedbackHandler = OnRequestUserFeedbackHandler,

                HelpParamHandler = OnHelp,
                AskRestartMessageHandler = OnRestartRequest,
                MasterSetupCommandsUpdateHandler = OnMasterSetupCommandsUpdateHandler,
                CommandLineStatesInitializedHandler = OnCommandLineStatesInitialized
            };

            // The help and restart flags are read only after StartupCheck, because they change
            // only through the handlers registered on the core above.
            if (!core.StartupCheck())
            {
                return 1;
            }

            if (RestartNow)
            {
                return 1;
            }

            if (HelpWasCalled)
            {
                return 0;
            }

            // The install prompt and the wait run only when the result is true and the management
            // object is not null; otherwise control goes straight to the flag checks.
            if (core.CheckRedistributable(out var redistributableManagement))
            {
                if (redistributableManagement != null)
                {
                    // register callbacks
                    redistributableManagement.RedistInstallRestartRequired = OnRedistInstallRestartRequired;
                    // Both handlers are attached before AskRedistInstallRequiredConsole can start
                    // the background install, so an early error or restart request already reaches
                    // this instance.
                    redistributableManagement.RedistInstallError = OnRedistInstallError;

                    // call user feedback for restart
                    logger.Debug("Start AskRedistInstallRequired");
                    // This call either starts the install in the background or marks it as skipped
                    // and signals the event itself, so the WaitOne below also returns in the skip
                    // case.
                    AskRedistInstallRequiredConsole(redistributableManagement);
                    logger.Debug("End AskRedistInstallRequired");

                    //  wait until the redist install is completed or failed
                    AutoResetEvent.WaitOne();
                }
            }

            // This is checked before RedistError and RedistRequiresRestart; the skip path has
            // already logged its own abort message.
            if (RedistInstallationSkipped)
            {
                return 1;
            }

            // check, if redistributable installation was successful
            if (RedistError)
            {
                logger.Debug("OnRedistInstallError must be triggered");
                return 1;
            }

            // if a restart is required after a successful redist installation, finish and close
            if (RedistRequiresRestart)
            {
                logger.Debug("RedistRequiresRestart must be triggered");
                return 1;
            }

            // We have no redist missing or we successfully installed the missing redistributable. Now start the master setup
            var masterSetup = new PreMasterSetup(logger);

            // register torneTec MasterSetup execution error callback
            masterSetup.MasterSetupErrorCallBack = OnMasterSetupError;
            logger.Debug("Perform Master Setup");
            // The path and arguments come from OnMasterSetupCommandsUpdateHandler; if the core
            // never called that handler, both values are still null here.
            var appExitCode = masterSetup.PerformMasterSetup(FullMasterSetupPath, MasterSetupArguments);

            // return master setup result code
            return appExitCode;
        }

        /// <summary>
        /// Handles any ui message, called from the initialization stage.
        /// </summary>
        private int OnRequestUserFeedbackHandler(string message, ResultType type)
        {
            OnMessage(message, type);

            return 0; // will not be evaluated
        }

        private void OnCommandLineStatesInitialized(PreBsCmdLineStates preBsCmdLineStates)
        {
            this.PreMsCmdLineStates = preBsCmdLineStates;
        }

        private void OnMasterSetupCommandsUpdateHandler(string executableFullPathFileName, string argumentString, string runOnceCommand)
        {
            // Only the path and the arguments are kept; runOnceCommand is not stored anywhere.
            FullMasterSetupPath = executableFullPathFileName;
            MasterSetupArguments = argumentString;
        }

        private void OnErrorMessage(string message)
        {
            OnMessage(message, ResultType.Error);
        }

        private void OnMasterSetupError(string message)
        {
            OnMessage(message, ResultType.Error);
        }

        private void OnHelp()
        {
            var helpCmd = new PreMsHelp(logger);
            try
            {
                // The flag is set before printing, so Run still returns 0 if ShowHelp throws, and
                // the exception is only logged.
                HelpWasCalled = true;
                helpCmd.ShowHelp();
            }
            catch (Exception e)
            {
                logger.Error("Could not show the help text. Reason: " + e.Message);
                logger.Trace(e.StackTrace);
            }
        }

        private void OnMessage(string message, ResultType resultType)
        {
            // Any ResultType other than Warning or Error is logged at Info level.
            switch (resultType)
            {
                case ResultType.Warning:
                    logger.Warn(message);
                    break;

                case ResultType.Error:
                    logger.Error(message);
                    break;

                default:
                    logger.Info(message);
                    break;
            }
        }

        /// <summary>
        /// For a Warning, this returns 1 only when --acceptos is among the arguments and 0
        /// otherwise. Error and every other type also return 0.
        /// </summary>
        private int OnUserFeedbackRequestSupportedOs(string message, ResultType type, string[] arguments)
        {
            // default
            var ret = 0;

            switch (type)
            {
                case ResultType.Warning:
                    // NotSupportedOs
                    if (args.Contains("--acceptos"))
                    {
                        // User wants to accept an operating system which is not supported
                        logger.Warn(message);

                        logger.Info(string.Format(Resources.The_user_wants_to_install_torneTec_Setup_on_an_operating_system_that_is_not_officially_supported,
                            "--acceptos"));

                        ret = 1;
                    }
                    else
                    {
                        logger.Error(message);

                        ret = 0;
                    }
                    break;

                case ResultType.Error:
                    logger.Error(message);
                    break;

                default:
                    logger.Info(message);
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Returns false with both out flags false. For the restart types shown, it logs the chosen
        /// message as an error, unless restartType is Ignore, and then logs the abort notice.
        /// </summary>
        private bool OnRestartRequest(RestartType restartType, out bool retrySetupAfterRestart, out bool ignorePendingReboot)
        {
            logger.Debug("OnRestartRequest");
            RestartNow = false;
            ignorePendingReboot = false;

            var message = torneTec.SetupGen.PreMastersetup.SetupCmd.Properties.Resources.PreMastersetupConsole_OnRestartRequest_;
            // RestartAsAdmin selects the administrator-specific text; every other type keeps the
            // general restart message.
            if (restartType == RestartType.RestartAsAdmin)
            {
                message = torneTec.SetupGen.PreMastersetup.SetupCmd.Properties.Resources.PreMastersetupConsole_Found_a_pending_restart_as_administrator;
            }

            if (!RestartNow)
            {
                if (restartType != RestartType.Ignore)
                {
                    logger.Error(message);
                }

                if (!ignorePendingReboot)
                {
                    logger.Info(Properties.Resources.Aborting_torneTec_Setup_);
                }
            }
            else
            {
                if (restartType != RestartType.Ignore)
                {
                    logger.Warn(message);
                }
            }

            retrySetupAfterRestart = false;

            // We do not restart torneTec Setup here.
            return false;
        }

        /// <summary>
        /// The parameter is typed object but is cast to RedistributableManagement, so an argument
        /// of any other type throws InvalidCastException here.
        /// </summary>
        private void AskRedistInstallRequiredConsole(object obj)
        {
            // Initialize
            RedistInstallationSkipped = false;

            logger.Debug("OnAskRedistInstallRequired");
            var redistributableManagement = (RedistributableManagement)obj;

            // Check for command line restart parameters
            if (args.Contains("--installredist"))
            {
                logger.Info(string.Format(Resources.The_user_wants_to_install_the_redistributable_by_using_the__0__parameter_,
                    "--installredist"));
                RedistInstallationSkipped = false;
                CallRedistInstall(redistributableManagement);
            }
            else
            {
                // Display user feedback.
                logger.Error(Resources.PreMastersetupConsole_AskRedistInstallRequiredConsole_The_redistributable_are_not_installed_);
                logger.Info(string.Format(Resources.PreMastersetupConsole_AskRedistInstallRequiredConsole_The_missing_redistributable_can_be_installed,
                    "--installredist"));
                logger.Info(Properties.Resources.Aborting_torneTec_Setup_);
                RedistInstallationSkipped = true;
            }

            // Only the skip path signals here; otherwise Run's WaitOne waits for one of the
            // redistributable callbacks.
            if (RedistInstallationSkipped)
            {
                AutoResetEvent.Set();
            }
        }

        /// <summary>
        /// Install the needed Redistributables, In Setup CMD: Form Design we do not need a task,
        /// but we keep the call for synchronity with the gui part.
        /// </summary>
        /// <param name="redistributableManagement"></param>
        private void CallRedistInstall(RedistributableManagement redistributableManagement)
        {
            // The task is discarded rather than awaited. Completion is reported only through the
            // callbacks registered in Run, and an exception inside the task is not observed by
            // this method.
            _ = System.Threading.Tasks.Task.Run(() =>
            {
                redistributableManagement.InstallMissingRedistributable();
            });
        }

        /// <summary>
        /// Returns false with retry false, so this process is not restarted. If
        /// --ignorependingreboot was not given, RedistRequiresRestart makes Run return 1; if it was
        /// given, Run goes on to the master setup.
        /// </summary>
        private bool OnRedistInstallRestartRequired(out bool retry)
        {
            // Restart will be done, since we pass --ignorependingreboot parameter
            if (this.PreMsCmdLineStates.IgnorePendingRebootParam())
            {
                RedistRequiresRestart = false;
            }
            else
            {
                logger.Debug("OnRedistInstallRestartRequired");

                logger.Error(Properties.Resources.PreMastersetupConsole_OnRestartRequest_ + System.Environment.NewLine
                    + Properties.Resources.Aborting_torneTec_Setup_);

                RedistRequiresRestart = true;
            }
            // Both flags are settled before the event is set, so Run reads their final values as
            // soon as it is released.
            RestartNow = false;
            retry = false;

            //  finish the wait for user input 
            AutoResetEvent.Set();

            return false;
        }

        private void OnRedistInstallError(string message)
        {
            logger.Debug("OnRedistInstallError");
            OnErrorMessage(message);
            // RedistError is set before the signal, so that Run, once released, sees the flag and
            // returns 1.
            RedistError = true;

            //  finish the wait for user input                    
            AutoResetEvent.Set();
        }

        #endregion Logic
    }
}
