/*
 * Drives the pre-setup run for the GUI executable. Run hands a PreMsCore a set of callbacks and
 * starts its checks; those callbacks show dialogs or message boxes depending on the mode and write
 * the results into this object's properties. After StartupCheck returns, Run reads those
 * properties to decide whether to stop. An optional redistributable install may run on a
 * background task, and a static AutoResetEvent blocks Run until a redist callback reports the
 * outcome. Finally, PreMasterSetup launches the master setup with the path and arguments that the
 * core supplied through a callback.
 */
namespace torneTec.SetupGen.PreMastersetup.SetupGui
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using Core.Enums;
    using Core.Implementation;
    using Core.Interfaces;

    using PreMastersetup.MessageBoxes;

    using Properties;

    public class PreMastersetupGui
    {
        /// <summary>
        /// Compared against the lowercased argument string, so a flag already present in any letter
        /// case is not appended a second time.
        /// </summary>
        private const string IgnorePendingRebootPattern = "ignorependingreboot";
        /// <summary>
        /// Starts unsignaled and is static, so every instance shares it. Run waits on it after the
        /// redist step. Only AskRedistInstallRequiredGui (when the install was skipped),
        /// OnRedistInstallError and OnRedistInstallRestartRequired set it.
        /// </summary>
        private static AutoResetEvent autoResetEvent = new AutoResetEvent(false);

        private bool SilentMode { get; set; }

        private bool UnattendedMode { get; set; }

        private IPreMsLogger Logger { get; }

        private string[] CmdLineArgs { get; }

        private bool HelpWasCalled { get; set; }

        public bool RestartNow { get; private set; }

        public string FullMasterSetupPath { get; private set; }

        public string MasterSetupArguments { get; private set; }

        public bool RedistError { get; private set; }

        public bool RedistRequiresRestart { get; private set; }

        public bool RedistInstallationSkipped { get; private set; }

        public PreBsCmdLineStates PreBsCmdLineStates { get; private set; }

        private IOperatingSystemCommands BsSystemCommands { get; set; }

        public bool IgnorePendingReboot { get; set; }

        public PreMastersetupGui(IPreMsLogger logger, string[] cmdLineArgs, bool unitTestMode = false)
        {
            this.CmdLineArgs = cmdLineArgs;

            // --nogui only suppresses message boxes in OnMessage and OnRequestFeedback. The
            // OS-support prompt and the restart dialogs are governed by UnattendedMode instead.
            this.SilentMode = cmdLineArgs.Contains("--nogui");
            // Any one of these four switches makes the run unattended. In that mode the OS-support
            // prompt continues automatically, restart requests are declined without a dialog, and
            // the redist install starts without asking.
            this.UnattendedMode = cmdLineArgs.Contains("--install") || cmdLineArgs.Contains("--modify")
                                  || cmdLineArgs.Contains("--repair") || cmdLineArgs.Contains("--uninstall");

            this.Logger = logger;

            this.HelpWasCalled = false;
            this.RestartNow = false;
            this.RedistError = false;
            this.RedistRequiresRestart = false;
            // Writes a process-wide global, so the value from the most recently constructed
            // instance is the one that applies.
            Core.Globals.Global.UnitTestMode = unitTestMode;
            this.IgnorePendingReboot = cmdLineArgs.Contains("--ignorependingreboot");
        }

        public int Run()
        {
            // Keeps an implementation that was already assigned and creates the real one only when
            // none exists. It must be in place before StartupCheck, because the restart callbacks
            // call it.
            this.BsSystemCommands = this.BsSystemCommands ?? new OperatingSystemCommands();
            // These callbacks are the only way the core reports back. Several of them set
            // RestartNow, HelpWasCalled, FullMasterSetupPath, MasterSetupArguments and
            // PreBsCmdLineStates, so the checks below reflect what happened during StartupCheck.
            var preMsCore = new PreMsCore(this.Logger, this.CmdLineArgs)
                                   {
                                       NotificationUserFeedbackOsSupportHandlerCallBack =
                                           OnUserFeedbackRequestSupportedOs,
                                       InitializationErrorCallBack = OnErrorMessage,
                                       InitializationWarningCallBack =
                                           message => OnMessage(message, ResultType.Warning, this.CmdLineArgs),
                                       RequestUserFeedbackHandler =
                                           (message, type) => OnRequestFeedback(message, ResultType.Warning),
                                       HelpParamHandler = OnHelp,
                                       AskRestartMessageHandler = OnRestartRequest,
                                       MasterSetupCommandsUpdateHandler = OnMasterSetupCommandsUpdateHandler,
                                       CommandLineStatesInitializedHandler = OnCommandLineStatesInitialized
                                   };

            // Exit code 1 means aborted, 0 is returned only when help was shown, and anything else
            // comes from the master setup.
            if (!preMsCore.StartupCheck())
            {
                this.Logger.Info(Resources.Aborting_torneTec_Setup_);
                return 1;
            }

            // Set by OnRestartRequest when the user chose to restart; the run stops here even if
            // the restart call itself failed.
            if (this.RestartNow)
            {
                return 1;
            }

            if (this.HelpWasCalled)
            {
                return 0;
            }

            // check for visual c redist
            if (preMsCore.CheckRedistributable(out RedistributableManagement redistributableManagement)
               && redistributableManagement != null)
            {
                // Handlers are attached before the install is asked for, because in unattended
                // mode the install runs on another task and reports only through these delegates.
                redistributableManagement.RedistInstallRestartRequired = OnRedistInstallRestartRequired;
                redistributableManagement.RedistInstallError = OnRedistInstallError;
                this.Logger.Debug("Start AskRedistInstallRequired");
                this.AskRedistInstallRequiredGui(redistributableManagement);
                this.Logger.Debug("End AskRedistInstallRequired");
                // Blocks this thread until the event is set by the skip path, by
                // OnRedistInstallError or by OnRedistInstallRestartRequired.
                autoResetEvent.WaitOne();
            }

            // The three redist flags are checked in this order; any one of them ends the run with
            // 1 before the master setup is started.
            if (this.RedistInstallationSkipped)
            {
                return 1;
            }

            if (this.RedistError)
            {
                this.Logger.Debug("OnRedistInstallError must be triggered");
                return 1;
            }

            if (this.RedistRequiresRestart)
            {
                this.Logger.Debug("RedistRequiresRestart must be triggered");
                return 1;
            }

            var preMasterSetup = new PreMasterSetup(this.Logger);
            preMasterSetup.MasterSetupErrorCallBack = OnMasterSetupError;

            if (this.IgnorePendingReboot)
            {
                this.Logger.Info(Resources.PreMsRestart_ShowRestartDlg_User_Ignores_PendingRestart);
            }

            // Example: with IgnorePendingReboot true and arguments "--install", the result becomes
            // "--install --ignorependingreboot". If "--IgnorePendingReboot" is already present,
            // nothing is added.
            if (this.IgnorePendingReboot && !this.MasterSetupArguments.ToLower().Contains(IgnorePendingRebootPattern))
            {
                this.MasterSetupArguments += " --ignorependingreboot";
            }

            this.Logger.Debug("Perform Master Setup");
            // The application's exit code in the normal path is whatever PerformMasterSetup
            // returns.
            return preMasterSetup.PerformMasterSetup(this.FullMasterSetupPath, this.MasterSetupArguments);
        }

        /// <summary>
        /// Logs the message at the level matching resultType, then shows an OK/Cancel box unless
        /// silent. It returns the box result, or 0 without showing anything in silent mode.
        /// </summary>
        private int OnRequestFeedback(string message, ResultType resultType)
        {
            switch (resultType)
            {
                case ResultType.Warning:
                    this.Logger.Warn(message);
                    break;
                case ResultType.Error:
                    this.Logger.Error(message);
                    break;
                default:
                    this.Logger.Info(message);
                    break;
            }

            int retVal = 0;

            // Unlike OnUserFeedbackRequestSupportedOs, this prompt is suppressed by --nogui, not
            // by the unattended switches.
            if (!this.SilentMode)
            {
                var messageBoxWrapper = new MessageBoxWrapper();
                retVal = messageBoxWrapper.ShowMsgBoxOkCancel(message, Resources.torneTec_Setup, resultType, this.CmdLineArgs);
            }

            return retVal;
        }

        private void OnCommandLineStatesInitialized(PreBsCmdLineStates preBsCmdLineStates)
        {
            this.PreBsCmdLineStates = preBsCmdLineStates;
        }

        /// <summary>
        /// Stores the executable path and argument string that Run later passes to
        /// PerformMasterSetup; runOnceCommand is not kept.
        /// </summary>
        private void OnMasterSetupCommandsUpdateHandler(string executableFullPathFileName, string argumentString, string runOnceCommand)
        {
            this.FullMasterSetupPath = executableFullPathFileName;
            this.MasterSetupArguments = argumentString;
        }

        private void OnErrorMessage(string message)
        {
            this.OnMessage(message, ResultType.Error, this.CmdLineArgs);
        }

        private void OnMasterSetupError(string message)
        {
            this.OnMessage(message, ResultType.Error, this.CmdLineArgs);
        }

        /// <summary>
        /// Display errors are logged and swallowed, and HelpWasCalled is set in either case, so Run
        /// still returns 0 and skips the setup.
        /// </summary>
        private void OnHelp()
        {
            var help = new Help.PreMsHelp(this.Logger);
            try
            {
                help.ShowHelp();
            }
            catch (Exception e)
            {
                this.Logger.Error("Could not show the help text. Reason: " + e.Message);
                this.Logger.Trace(e.StackTrace);
            }

            this.HelpWasCalled = true;
        }

        /// <summary>
        /// Logs at the level matching resultType and, unless in silent mode, also shows an OK-only
        /// box; messageArgs is passed on to the wrapper.
        /// </summary>
        private void OnMessage(string message, ResultType resultType, string[] messageArgs)
        {
            switch (resultType)
            {
                case ResultType.Warning:
                    this.Logger.Warn(message);
                    break;
                case ResultType.Error:
                    this.Logger.Error(message);
                    break;
                default:
                    this.Logger.Info(message);
                    break;
            }

            if (!this.SilentMode)
            {
                var messageBoxWrapper = new MessageBoxWrapper();
                messageBoxWrapper.ShowMsgBox(message, Resources.torneTec_Setup, resultType, messageArgs);
            }
        }

        /// <summary>
        /// In unattended mode it returns 1, meaning continue, without asking. Otherwise it returns
        /// the box result: 0 is logged as a cancel, 1 as continue, and any other value is returned
        /// without a log line.
        /// </summary>
        private int OnUserFeedbackRequestSupportedOs(
            string message,
            ResultType type,
            string[] args)
        {
            switch (type)
            {
                case ResultType.Warning:
                    this.Logger.Warn(message);
                    break;
                case ResultType.Error:
                    this.Logger.Error(message);
                    break;
                default:
                    this.Logger.Info(message);
                    break;
            }

            if (!this.UnattendedMode)
            {
                MessageBoxWrapper messageBoxWrapper = new MessageBoxWrapper();
                int res  = messageBoxWrapper.ShowMsgBoxOkCancel(message, Resources.torneTec_Setup, type, args);

                if (res == 0)
                {
                    this.Logger.Info("User canceled the installation.");
                }
                else if (res == 1)
                {
                    this.Logger.Info("User continues the installation");
                }

                return res;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Unattended runs return false with both out values false and show no dialog. Otherwise
        /// the restart dialog decides the outcome: restart accepted without ignore sets RestartNow,
        /// tries to reboot and returns RestartSystem. Any other answer marks the pending reboot as
        /// ignored.
        /// </summary>
        private bool OnRestartRequest(
            RestartType restartType,
            out bool retrySetupAfterRestart,
            out bool ignorePendingReboot)
        {
            this.Logger.Debug("OnRestartRequest");
            // Cleared first so an answer from an earlier call does not carry over into this one.
            this.RestartNow = false;
            ignorePendingReboot = false;

            if (this.UnattendedMode)
            {
                retrySetupAfterRestart = false;
                return false;
            }

            if (restartType == RestartType.PendingRestartAsAdmin)
            {
                this.Logger.Warn(Resources.PreMsRestart_ShowRestartDlg_Found_a_pending_restart_as_administrator_);
            }
            else if (restartType == RestartType.RestartNeededRedistInstall)
            {
                this.Logger.Warn(Resources.RestartRequiredDialog_RestartRequiredDialog_Load_Found_a_pending_restart);
            }

            // The dialog starts from the current ignore flag, and its result then overwrites that
            // flag.
            PreMsRestart preMsRestart = new PreMsRestart(this.Logger, this.PreBsCmdLineStates, this.IgnorePendingReboot);
            preMsRestart.ShowRestartDlg(restartType);
            retrySetupAfterRestart = preMsRestart.RetrySetup;
            this.IgnorePendingReboot = preMsRestart.IgnorePendingReboot;

            if (!this.IgnorePendingReboot && preMsRestart.RestartSystem)
            {
                this.RestartNow = true;
                // https://docs.microsoft.com/en-us/windows/win32/api/winbase/nf-winbase-shutdown
                // Windows Server 2003 and Windows XP:  The caller must have the SE_SHUTDOWN_NAME privilege.
                // For more information, see Running with Special Privileges.
                this.Logger.Info(Resources.PreMastersetupGui_OnRestartRequest_torneTec_Setup_is_restarting_the_computer___);

                // A failed reboot is only logged; RestartNow stays true, so Run still exits with 1
                // and the user must restart manually.
                try
                {
                    this.BsSystemCommands.RestartWindowsComputer();
                }
                catch (Exception e)
                {
                    this.Logger.Warn(
                        string.Format(
                            Resources.PreMastersetupGui_OnRestartRequest_torneTec_Setup_could_not_restart_the_computer__Reason___0__,
                            e.Message));
                    this.Logger.Warn(Resources.PreMastersetupGui_OnRestartRequest_Please_restart_the_computer_manually_);
                }
            }
            else
            {
                // Every answer other than "restart" counts as ignoring the pending reboot, which
                // later makes Run append --ignorependingreboot to the master setup arguments.
                this.IgnorePendingReboot = true;
                ignorePendingReboot = true;
                this.Logger.Info(Resources.PreMsRestart_ShowRestartDlg_User_Ignores_PendingRestart);
            }

            // Example: if the dialog returns RestartSystem false and IgnorePendingReboot false,
            // the field is now true, so this returns !false, which is true. If the dialog itself
            // chose ignore, it returns false.
            if (!this.IgnorePendingReboot)
            {
                return preMsRestart.RestartSystem;
            }
            else
            {
                return !preMsRestart.IgnorePendingReboot;
            }
        }

        /// <summary>
        /// The parameter is typed object and cast back to RedistributableManagement, so any other
        /// argument type throws here.
        /// </summary>
        private void AskRedistInstallRequiredGui(object obj)
        {
            this.RedistInstallationSkipped = false;
            this.Logger.Debug("OnAskRedistInstallRequired");

            var redistributableManagement = (RedistributableManagement)obj;

            var preMsInstallRedist = new PreMsInstallRedist(this.Logger);

            // Unattended runs start the install on a background task, and Run's wait ends through
            // the install callbacks. Interactively, a false result from the dialog means the user
            // skipped the install.
            if (this.UnattendedMode)
            {
                this.RedistInstallationSkipped = false;
                this.CallRedistInstall(redistributableManagement);
            }
            else
            {
                this.RedistInstallationSkipped = !preMsInstallRedist.ShowRedistDialog(redistributableManagement);
            }

            // if the redist installation was skipped, reset the program flow
            if (this.RedistInstallationSkipped)
            {
                // Needed because a skipped install fires none of the install callbacks, so without
                // this Run would wait forever.
                autoResetEvent.Set();
            }
        }

        /// <summary>
        /// Called by the redist installer when a reboot is needed. It returns whether the system
        /// will be restarted, and retry carries the user's wish to rerun setup afterwards.
        /// </summary>
        private bool OnRedistInstallRestartRequired(out bool retry)
        {
            this.Logger.Debug("OnRedistInstallRestartRequired");
            // Assumed true until the user declines; while it stays true, Run exits with 1 after
            // waking.
            this.RedistRequiresRestart = true;
            this.RestartNow = false;
            PreMsRestart preMsRestart = new PreMsRestart(this.Logger, this.PreBsCmdLineStates, this.IgnorePendingReboot);
            if (!this.UnattendedMode)
            {
                preMsRestart.ShowRestartDlg(RestartType.RestartNeededRedistInstall);
                retry = preMsRestart.RetrySetup;
                this.IgnorePendingReboot = preMsRestart.IgnorePendingReboot;
                // Only a restart that is not overridden by the ignore flag triggers the reboot.
                // RedistRequiresRestart then stays true, so Run stops after the wait.
                if (preMsRestart.RestartSystem && !this.IgnorePendingReboot)
                {
                    this.Logger.Info(
                        retry ? "User decided to restart the computer and want to start " + Resources.torneTec_Setup + " automatically again." : "User decided to restart the computer.");
                    this.RestartNow = true;
                    this.Logger.Info(Resources.PreMastersetupGui_OnRedistInstallRestartRequired_torneTec_Setup_is_restarting_the_computer___);

                    try
                    {
                        this.BsSystemCommands.RestartWindowsComputer();
                    }
                    catch (Exception e)
                    {
                        this.Logger.Warn(
                            string.Format(
                                Resources.PreMastersetupGui_OnRestartRequest_torneTec_Setup_could_not_restart_the_computer__Reason___0__,
                                e.Message));
                        this.Logger.Warn(Resources.PreMastersetupGui_OnRedistInstallRestartRequired_Please_Restart_the_computer_manually_);
                    }
                }
                else
                {
                    this.Logger.Info("User decided not to restart the computer.");
                    // Clearing the flag lets Run continue to the master setup, even though the
                    // redist asked for a reboot.
                    this.RedistRequiresRestart = false;
                    this.RestartNow = false;
                }
            }
            else
            {
                // Unattended runs show no dialog. Without --ignorependingreboot the run aborts,
                // since RedistRequiresRestart stays true. With the switch, the flag is cleared and
                // true is returned so Run goes on.
                if (!this.IgnorePendingReboot)
                {
                    retry = false;
                    autoResetEvent.Set();
                    this.Logger.Info(Resources.Aborting_torneTec_Setup_);

                    return false;
                }
                else
                {
                    retry = false;
                    this.Logger.Info(Resources.PreMsRestart_PendingRestart_Ignored_By_Parameter);
                    preMsRestart.IgnorePendingReboot = true;
                    this.RedistRequiresRestart = false;
                    autoResetEvent.Set();
                    return true;
                }
            }

            //// always set redist installation to completed,
            //// if the user has accepted the restart will be done.
            autoResetEvent.Set();

            // Reached only on the interactive path, after the event has already been set above.
            return preMsRestart.RestartSystem;
        }

        /// <summary>
        /// RedistError is set before the event is signaled, because Run reads the flag immediately
        /// after WaitOne returns.
        /// </summary>
        private void OnRedistInstallError(string message)
        {
            this.Logger.Debug("OnRedistInstallError");

            this.OnErrorMessage(message);

            this.RedistError = true;

            autoResetEvent.Set();
        }

        private void CallRedistInstall(RedistributableManagement redistributableManagement)
        {
            // The task is not awaited here. Its outcome reaches Run only through the handlers
            // wired in Run and the shared event.
            Task.Run(redistributableManagement.InstallMissingRedistributable);
        }


    }
}
