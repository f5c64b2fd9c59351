#region Using directives

using System;
using System.Windows;
using System.Windows.Input;

using torneTec.FirmwareManager.Gui.Messages;
using torneTec.FirmwareManager.Gui.Models;
using torneTec.FirmwareManager.Gui.Properties;
using torneTec.FirmwareManager.Gui.Views;

#endregion

namespace torneTec.FirmwareManager.Gui
{
    /// <summary>
    /// The command manager is responsible for handling command execution.
    /// </summary>
    public class AppCommandManager
    {
        #region Members

        /// <summary>
        /// The main view window.
        /// </summary>
        private static Window _view;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AppCommandManager"/> class.
        /// </summary>
        /// <param name="view">The main view window.</param>
        public AppCommandManager(Window view)
        {
            // set the main window
            _view = view;

            // setup the command bindings
            CommandBinding oCommandBinding = new CommandBinding(
                AppCommands.PlatformManagementCommand,
                this.PlatformManagementCommandExecuted,
                this.PlatformManagementCommandCanExecute);
            // Each binding is added to the main window, so these commands resolve only when routed
            // from inside that window or a window it owns.
            _view.CommandBindings.Add(oCommandBinding);

            oCommandBinding = new CommandBinding(
                AppCommands.Disclaimer,
                this.DisclaimerExecuted,
                this.DisclaimerCanExecute);
            _view.CommandBindings.Add(oCommandBinding);

            oCommandBinding = new CommandBinding(
                AppCommands.SelectArchive,
                this.SelectArchiveExecuted,
                this.SelectArchiveCanExecute);
            _view.CommandBindings.Add(oCommandBinding);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Shows the disclaimer window.
        /// </summary>
        /// <param name="show">Specifies if dialog has to show messages.</param>
        private void ShowDisclaimerWindow(bool show)
        {
            Disclaimer oDisclaimerWindow = new Disclaimer();
            oDisclaimerWindow.Owner = _view;
            oDisclaimerWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            DisclaimerModel oDisclaimerModel = new DisclaimerModel(oDisclaimerWindow);
            // The dialog is opened from the menu as an informational view, so scrolling is not
            // forced and only an OK button is shown.
            oDisclaimerModel.ForceScrolling = false;
            oDisclaimerModel.AcceptText = Resources.TextOk;
            oDisclaimerModel.IsDeclineVisible = false;
            oDisclaimerModel.ShowDisclaimer = show;
            oDisclaimerWindow.ShowDialog();

            // The checkbox state is read back after the modal dialog closes, so it reflects the
            // user's last choice; true is stored as 1 and false as 0.
            int iShow = Convert.ToInt32(oDisclaimerModel.ShowDisclaimer);
            // Writing happens on every close, including when the value is unchanged, so the stored
            // setting always matches the dialog's final state.
            Workspace.Instance.WriteSettings.WriteInt32("FirmwareManager\\Settings",
                                                        "ShowDisclaimer", iShow);
        }

        /// <summary>
        /// Gets the command enabled.
        /// </summary>
        /// <param name="commandId">The command id.</param>
        /// <returns>Command enabled state.</returns>
        private bool GetCommandEnabled(int commandId)
        {
            bool bEnabled;
            int iChecked;
            bool bRadioCommand;
            string tooltipText;

            // Only the enabled flag is used; the checked, radio and tooltip outputs are discarded
            // here.
            Workspace.Instance.PlatformManagementAccess.Coordinator.CommandManager.OnUpdateCommandUi(commandId,
                out bEnabled, out iChecked, out bRadioCommand, out tooltipText);

            return bEnabled;
        }

        /// <summary>
        /// Executes a command via the PlatformManagement API.
        /// </summary>
        /// <param name="id">The command ID.</param>
        private void OnCommand(int id)
        {
            // The wait cursor is restored by the using block even when the call throws, because
            // disposal runs before the exception is reported.
            using (new CursorHelper(Cursors.Wait, _view))
            {
                try
                {
                    Workspace.Instance.PlatformManagementAccess.Coordinator.CommandManager.OnCommand(id);
                }
                catch (Exception errorException)
                {
                    // Any failure from the platform call is shown to the user as a message instead
                    // of propagating out of the routed command handler.
                    Workspace.Instance.MessageWrapper.Submit(new UniversalError(errorException.Message));
                }
            }
        }

        #endregion

        #region Implementation of ICommand

        /// <summary>
        /// Determines whether the call to a command could be executed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data.</param>
        private void PlatformManagementCommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Parameters that are not an int leave the event unhandled, so another binding further
            // up the tree may still answer it.
            if (e.Parameter is int)
            {
                // get command id
                int commandId = (int)e.Parameter;

                // Every platform-management command is disabled while a firmware update is
                // running, whatever the platform reports.
                e.CanExecute = this.GetCommandEnabled(commandId) && !Workspace.Instance.FirmwareUpdateRunning;
                e.Handled = true;
            }
        }


        /// <summary>
        /// Executes a command.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        private void PlatformManagementCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            if (e.Parameter is int)
            {
                // get command id
                int commandId = (int)e.Parameter;

                // Handled is set only after the command returns; OnCommand itself reports errors,
                // so this line is reached even on failure.
                this.OnCommand(commandId);
                e.Handled = true;
            }
        }


        /// <summary>
        /// Determines whether the command to select an archive can be executed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data.</param>
        private void SelectArchiveCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Any string, including an empty one, enables the command; empty or null names are
            // filtered out on execution instead.
            e.CanExecute = e.Parameter is string;
            e.Handled = true;
        }


        /// <summary>
        /// Executes a command to select an archive.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        private void SelectArchiveExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            string archiveName = e.Parameter as string;

            // An empty or null name leaves the current archive untouched, and Handled stays false
            // in this handler.
            if (!string.IsNullOrEmpty(archiveName)) Workspace.Instance.SetCurrentArchive(archiveName);
        }


        /// <summary>
        /// Determines whether the disclaimer window command can be executed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data.</param>
        private void DisclaimerCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;

            // prevent further processing
            e.Handled = true;
        }


        /// <summary>
        /// Executes the disclaimer window command.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        private void DisclaimerExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // A missing setting defaults to 1, so the option starts as enabled until the user
            // changes it.
            int iShowDisclaimer = Workspace.Instance.ReadSettings.ReadInt32("FirmwareManager\\Settings",
                                                                            "ShowDisclaimer",
                                                                            1);

            // Convert.ToBoolean maps 0 to false and any other value to true.
            this.ShowDisclaimerWindow(Convert.ToBoolean(iShowDisclaimer));

            // prevent further processing
            e.Handled = true;
        }

        #endregion
    }
}
