using torneTec.Common.MessageHandler;
using torneTec.FirmwareManager.Gui.Views;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace torneTec.FirmwareManager.Gui.Models
{
    /// <summary>
    /// Interface class for view model that is used by the firmware manager GUI to display log records from the current session.
    /// </summary>
    public sealed class LogFileViewerModel : INotifyPropertyChanged
    {
        #region Public events
        /// <summary>
        /// Event stating changed properties.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Private members

        /// <summary>
        /// Reference to the LogFileViewer window.
        /// </summary>
        private LogFileViewer _view;

        /// <summary>
        /// Reference to the log file view control.
        /// </summary>
        private ILogFileView logFileView;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for a new model instance.
        /// </summary>
        /// <param name="view">LogFileViewer instance to be bound with the view model.</param>
        public LogFileViewerModel(LogFileViewer view)
        {
            _view = view;
            // The data context is this model, so the window's bindings resolve against it.
            _view.DataContext = this;
            CommandBinding binding = new CommandBinding(AppCommands.OK, OKExecuted, OKCanExecute);
            _view.CommandBindings.Add(binding);
            binding = new CommandBinding(AppCommands.Refresh, RefreshExecuted, RefreshCanExecute);
            _view.CommandBindings.Add(binding);

            // The returned control is added to the grid as a UIElement. An implementation that is
            // not a UIElement throws InvalidCastException here.
            logFileView = Workspace.Instance.DialogService.CreateLogFileViewControl();
            logFileView.ObserveSessions = true;
            logFileView.ShowFilterPanel = true;
            // logFileViewGrid is the named panel in the LogFileViewer window that hosts the
            // control.
            _view.logFileViewGrid.Children.Add((UIElement)logFileView);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Method to refresh the content of the log file viewer.
        /// </summary>
        private void RefreshContents()
        {
            using (CursorHelper helper = new CursorHelper(Cursors.Wait, _view))
            {
            }
        }
        #endregion

        #region Command definitions

        /// <summary>
        /// Event handler for potential executions of command Refresh.
        /// </summary>
        /// <param name="sender">Source of the command.</param>
        /// <param name="e">Event arguments that are needed for further processing.</param>
        public void RefreshCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            e.Handled = true;
        }

        /// <summary>
        /// Event handler for the Refresh execution.
        /// </summary>
        /// <param name="sender">Source of the command.</param>
        /// <param name="e">Event arguments that are needed for further processing.</param>
        public void RefreshExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            RefreshContents();
            // Marking the command handled stops it from routing further.
            e.Handled = true;
        }

        /// <summary>
        /// Event handler for potential executions of command OK.
        /// </summary>
        /// <param name="sender">Source of the command.</param>
        /// <param name="e">Event arguments that are needed for further processing.</param>
        public void OKCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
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
            // OK makes the caller's ShowDialog return true.
            _view.DialogResult = true;
            _view.Close();
            e.Handled = true;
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
