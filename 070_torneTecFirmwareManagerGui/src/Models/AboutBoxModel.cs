using torneTec.FirmwareManager.Gui.Utils;
using torneTec.FirmwareManager.Gui.Views;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace torneTec.FirmwareManager.Gui.Models
{
    /// <summary>
    /// Interface class for view model that is used by the firmware manager GUI to display the about box.
    /// </summary>
    public sealed class AboutBoxModel : INotifyPropertyChanged
    {
        #region Public events

        /// <summary>
        /// Event stating changed properties.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Private members

        /// <summary>
        /// Reference to the AboutBox window.
        /// </summary>
        private AboutBox _view;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for a new model instance.
        /// </summary>
        /// <param name="view">AboutBox instance to be bound with the view model.</param>
        public AboutBoxModel(AboutBox view)
        {
            _view = view;
            _view.DataContext = this;
            // The bindings are added on the window itself, so OK and Disclaimer are handled when
            // routed from any element inside the about box.
            CommandBinding binding = new CommandBinding(AppCommands.OK, OKExecuted, OKCanExecute);
            _view.CommandBindings.Add(binding);
            binding = new CommandBinding(AppCommands.Disclaimer, DisclaimerExecuted, DisclaimerCanExecute);
            _view.CommandBindings.Add(binding);
        }

        #endregion

        #region Command definitions

        /// <summary>
        /// Event handler for potential executions of command OK.
        /// </summary>
        /// <param name="sender">Source of the command.</param>
        /// <param name="e">Event arguments that are needed for further processing.</param>
        public void OKCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // OK is always enabled. Marking the query handled stops it from bubbling to outer
            // bindings.
            e.CanExecute = true;
            e.Handled = true;
        }

        /// <summary>
        /// Event handler for the OK execution.
        /// </summary>
        /// <param name="sender">Source of the command.</param>
        /// <param name="e">Event arguments that are needed for further processing.</param>
        public void OKExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // Setting DialogResult makes the caller's ShowDialog return true.
            _view.DialogResult = true;
            _view.Close();
        }

        /// <summary>
        /// Event handler for potential executions of command ShowDisclaimer.
        /// </summary>
        /// <param name="sender">Source of the command.</param>
        /// <param name="e">Event arguments that are needed for further processing.</param>
        public void DisclaimerCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            e.Handled = true;
        }

        /// <summary>
        /// Event handler for the ShowDisclaimer execution.
        /// </summary>
        /// <param name="sender">Source of the command.</param>
        /// <param name="e">Event arguments that are needed for further processing.</param>
        public void DisclaimerExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // The setting is stored as an integer and defaults to 1 when missing, so the "show
            // always" checkbox starts checked. Convert.ToBoolean maps any nonzero value to true.
            int value = Workspace.Instance.ReadSettings.ReadInt32("FirmwareManager\\Settings", "ShowDisclaimer", 1);
            ShowDisclaimerWindow(Convert.ToBoolean(value));
            e.Handled = true;
        }

        /// <summary>
        /// Show disclaimer window (disclaimer) to the user.
        /// </summary>
        /// <param name="show">Flag indicating whether the disclaimer should always be displayed.</param>
        private void ShowDisclaimerWindow(bool show)
        {
            Disclaimer dlg = new Disclaimer();
            // Owner and CenterOwner keep the disclaimer on top of the about box and centred over
            // it.
            dlg.Owner = _view;
            dlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            DisclaimerModel dataModel = new DisclaimerModel(dlg);

            // Opened from here, the disclaimer has only an OK button and no decline. Its
            // ShowDisclaimer value is both the initial checkbox state and the result read back
            // after the dialog closes.
            dataModel.AcceptText = Properties.Resources.TextOk;
            dataModel.IsDeclineVisible = false;
            dataModel.ShowDisclaimer = show;
            dlg.ShowDialog();
            // This runs after ShowDialog returns, so the checkbox state is persisted however the
            // dialog was closed. True is stored as 1 and false as 0.
            int showDisclaimer = Convert.ToInt32(dataModel.ShowDisclaimer);
            Workspace.Instance.WriteSettings.WriteInt32("FirmwareManager\\Settings", "ShowDisclaimer", showDisclaimer);
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gets the firmware/interface manager's product version.
        /// </summary>
        public string ProductVersion
        {
            get
            {
                string product = "Firmware Manager";
                return string.Format("{0} {1}", product, VersionProvider.GetAssemblyVersion());
            }
        }

        /// <summary>
        /// Gets the firmware/interface manager's copyright information.
        /// </summary>
        public string CopyrightText
        {
            get
            {
                return Properties.Resources.CopyrightText;
            }
        }

        /// <summary>
        /// Gets the title of the about box.
        /// </summary>
        public string Title
        {
            get
            {
                return Properties.Resources.AboutBoxTitle;
            }
        }
        #endregion

        #region Protected methods

        /// <summary>
        /// Helper method for raising property changed events.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
