/*
 * Shows a modal restart-required dialog and turns the user's answer into the flags RestartSystem,
 * RetrySetup and IgnorePendingReboot. The dialog reports its choice through a close callback that
 * sets all three flags. After ShowDialog returns, ShowRestartDlg overwrites IgnorePendingReboot
 * from the dialog result and reads RetrySetup, so it relies on what the callback stored. If the
 * user confirms with OK and asked to resume, a RunOnce registry entry is written so that setup
 * starts again after the reboot. That entry is built from the command-line state.
 */
using System;
using System.Diagnostics;
using torneTec.SetupGen.PreMastersetup.Core.Implementation;
using torneTec.SetupGen.PreMastersetup.Core.Interfaces;
using torneTec.SetupGen.PreMastersetup.Dialogs;
using torneTec.SetupGen.PreMastersetup.Properties;
using torneTec.SetupGen.PreMastersetup.Core.Enums;
using torneTec.SetupGen.PreMastersetup.Helpers;
using torneTec.SetupGen.PreMastersetup.Core.Events;

namespace torneTec.SetupGen.PreMastersetup
{
    /// <summary>
    /// This class handles the restart management.
    /// </summary>
    public class PreMsRestart
    {
        private readonly IPreMsLogger logger;


        /// <summary>
        ///   Gets or sets a value indicating whether [retry setup].
        /// </summary>
        /// <value><c>true</c> if [retry setup]; otherwise, <c>false</c>.</value>
        public bool RetrySetup { get; internal set; }


        /// <summary>
        ///   Gets or sets a value indicating whether [restart system].
        /// </summary>
        /// <value><c>true</c> if [restart system]; otherwise, <c>false</c>.</value>
        public bool RestartSystem { get; private set; }

        /// <summary>
        /// Source of the resume command line; when it is null, ShowRestartDlg returns at once.
        /// </summary>
        private PreBsCmdLineStates PreBsCmdLineStates { get; set; }

        /// <summary>
        ///   Gets or sets a value indicating whether ignore pending reboot.
        /// </summary>
        /// <value><c>true</c> if ignore pending reboot; otherwise, <c>false</c>.</value>
        public bool IgnorePendingReboot { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PreMsRestart"/> class.
        /// </summary>
        /// <param name="logger">The logger.</param>
        public PreMsRestart(IPreMsLogger logger, PreBsCmdLineStates preBsCmdLineStates, bool ignorePendingReboot)
        {
            this.logger = logger;
            // Both start false, so a dialog that closes without calling back asks for no restart
            // or retry.
            RestartSystem = false;
            RetrySetup = false;
            IgnorePendingReboot = ignorePendingReboot;
            PreBsCmdLineStates = preBsCmdLineStates;
        }

        /// <summary>
        ///   Shows the restart DLG.
        /// </summary>
        public void ShowRestartDlg(RestartType restartType)
        {
            // Without command-line states no resume string can be built, so no dialog appears and
            // every flag keeps its value.
            if (PreBsCmdLineStates == null)
            {
                return;
            }

            // Built before the dialog so it can decide whether the resume option is offered, and
            // later written to RunOnce unchanged.
            var resumeString = PreBsCmdLineStates.GenerateRunOnceStringForRegistry();

            var dialog = new RestartRequiredDialog();

            if (restartType == RestartType.UAC)
            {
                dialog.txtHeadLine.Text = Resources.PreMsRestart_ShowRestartDlg_Found_a_pending_restart_as_administrator_;
            }
            else
            {
                dialog.txtHeadLine.Text = Resources.RestartRequiredDialog_RestartRequiredDialog_Load_Found_a_pending_restart;
            }

            // The checkbox is disabled here and re-enabled further down, so before the checks
            // below it starts enabled and unchecked, with the warnings hidden.
            dialog.checkBoxRestartSetup.Checked = false;
            dialog.checkBoxRestartSetup.Enabled = false;
            dialog.txtSourcePathNotSupportRestart.Visible = false;
            dialog.pictureBoxWarnIcon.Visible = false;
            dialog.txtNetworkHint.Visible = false;
            dialog.txtNetworkHint.Text = Resources.PreMsRestart_ShowRestartDlg_Make_sure_that;
            // Apart from the constructor, this callback is the only place in the class that sets
            // RestartSystem.
            dialog.RestartMessageHandlerCloseCallback = OnRestartMessageHandlerCloseCallback;
            dialog.checkBoxRestartSetup.Enabled = true;
            // Example: a 300-character resume string fails the length check, so the checkbox is
            // disabled and the not-supported text is shown. This check wins over the UAC branch.
            if(   string.IsNullOrWhiteSpace(resumeString) 
               || (resumeString.Length > 260))
            {
                logger.Info(Resources.The_option_for_RunOnce_is_not_available);
                dialog.txtNetworkHint.Visible = false;
                dialog.checkBoxRestartSetup.Enabled = false;
                dialog.txtSourcePathNotSupportRestart.Visible = true;
            } else if (restartType == RestartType.UAC)
            {
                // For a UAC restart with a usable string the resume option is still disabled, and
                // the network hint is shown with its text replaced by the not-supported message.
                dialog.txtNetworkHint.Visible = true;
                dialog.checkBoxRestartSetup.Enabled = false;
                logger.Info(Resources.AdminRestart_An_automatic_restart_of_torneTec_Setup_is_not_supported);
                dialog.txtNetworkHint.Text = Resources.AdminRestart_An_automatic_restart_of_torneTec_Setup_is_not_supported;
            }

            logger.Debug("ShowRestartDlg showing dialog");
            var result = dialog.ShowDialog();

            // Only Cancel sets the flag; any other result clears it, overriding what the callback
            // stored.
            IgnorePendingReboot = result.Equals(System.Windows.Forms.DialogResult.Cancel);

            if (System.Windows.Forms.DialogResult.OK == result)
            {
                logger.Info(Resources.PreMsRestart_ShowRestartDlg_User_want_to_restart_the_computer_);

                // option: "Restart torneTec Setup automatically after computer restart" was clicked
                if (RetrySetup)
                {
                    logger.Info(Resources.PreMsRestart_ShowRestartDlg_User_want_to_restart_torneTec_Setup_automatically_after_computer_restart_);

                    // write registry command to start setup again after reboot
                    logger.Info(Resources.PreMsRestart_ShowRestartDlg_Creating_a_RunOnce_value_in_the_registry___);
                    // Reached only when the dialog returned OK and the callback reported retry.
                    PreMsRegistry preMsRegistry = new PreMsRegistry(logger);
                    preMsRegistry.MakeOneRunOnceEntry(resumeString);
                }
            }
            else
            {
                // A result that is neither OK nor Cancel logs nothing here.
                if (IgnorePendingReboot)
                {
                    logger.Info(Resources.PreMsRestart_ShowRestartDlg_User_do_not_want_to_restart_the_computer_);
                }
            }
        }

        /// <summary>
        /// A restart answer also clears IgnorePendingReboot, and declining sets it.
        /// </summary>
        private void OnRestartMessageHandlerCloseCallback(bool answerRestart, bool retry)
        {
            RestartSystem = answerRestart;
            IgnorePendingReboot = !answerRestart;
            RetrySetup = retry;
        }
    }
}
