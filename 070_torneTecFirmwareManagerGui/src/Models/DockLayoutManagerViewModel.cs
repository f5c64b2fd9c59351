using DevExpress.Xpf.Docking;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace torneTec.FirmwareManager.Gui.Models
{
    /// <summary>
    /// This viewmodel encapsulates the DevExpress' DockLayoutManager which is used to handle different views (control bars) 
    /// for the firmware manager or interface manager.
    /// </summary>
    public class DockLayoutManagerViewModel : INotifyPropertyChanged
    {
        #region Public events

        /// <summary>
        /// Event stating changed properties.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Private members

        /// <summary>
        /// DevExpress' DockLayoutManager instance that is handled by this view model.
        /// </summary>
        private DockLayoutManager _dockLayoutManager;

        /// <summary>
        /// Reference to the main window that is used to provide the controls in the DockLayoutManager.
        /// </summary>
        private Window _mainWindow;

        /// <summary>
        /// Flag that indicates visibility of the PropertyBar.
        /// </summary>
        private bool _isPropertiesBarVisible = true;

        /// <summary>
        /// Flag that indicates visibility of the LogBar.
        /// </summary>
        private bool _isLogBarVisible = true;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for a new instance of DockLayoutManagerViewModel class.
        /// </summary>
        /// <param name="dockLayoutManager">DevExpress' DockLayoutManager instance to be assigned to this view model.</param>
        /// <param name="mainWindow">Main window of the GUI.</param>
        public DockLayoutManagerViewModel(DockLayoutManager dockLayoutManager, Window mainWindow)
        {
            // Both visibility flags start true. They are corrected only by RestoreLayout and by
            // the closed and restored events.
            _dockLayoutManager = dockLayoutManager;
            _mainWindow = mainWindow;

            // One binding on the main window serves both panels. The command parameter,
            // "Properties" or "Log", selects which one.
            CommandBinding binding = new CommandBinding(AppCommands.ToggleControlBarVisibility, CommandExecuted, CommandCanExecute);
            _mainWindow.CommandBindings.Add(binding);

            // These events keep the two flags in step when the user closes or restores a panel
            // through the docking UI rather than through the command.
            _dockLayoutManager.DockItemClosed += DockLayoutManager_DockItemClosed;
            _dockLayoutManager.DockItemRestored += DockLayoutManager_DockItemRestored;
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Gets the DockLayoutManager instance that is handled by this view model.
        /// </summary>
        public DockLayoutManager LayoutManager
        {
            get
            {
                return _dockLayoutManager;
            }
        }

        /// <summary>
        /// Gets or sets a flag indicating whether the PropertyBar should be visible.
        /// </summary>
        public bool IsPropertiesBarVisible
        {
            get
            {
                return _isPropertiesBarVisible;
            }
            set
            {
                _isPropertiesBarVisible = value;
                OnPropertyChanged("IsPropertiesBarVisible");
            }
        }

        /// <summary>
        /// Gets or sets a flag indicating whether the LogBar should be visible.
        /// </summary>
        public bool IsLogBarVisible
        {
            get
            {
                return _isLogBarVisible;
            }
            set
            {
                _isLogBarVisible = value;
                OnPropertyChanged("IsLogBarVisible");
            }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Saves the control bar layout to a XML file.
        /// </summary>
        /// <param name="path">Path to XML file.</param>
        public void SaveLayout(string path)
        {
            // RestoreLayout reads files written in this format.
            LayoutManager.SaveLayoutToXml(path);
        }

        /// <summary>
        /// Restores the control bar layout from a XML file.
        /// </summary>
        /// <param name="path">Path to XML file.</param>
        public void RestoreLayout(string path)
        {
            // The flags are recomputed from ClosedPanels after the restore, so they match
            // whichever panels the saved layout left closed. If the window has no element of that
            // name, or it is not a BaseLayoutItem, that flag keeps its previous value.
            LayoutManager.RestoreLayoutFromXml(path);
            BaseLayoutItem propertiesItem = _mainWindow.FindName("PropertiesPanel") as BaseLayoutItem;
            if (propertiesItem != null)
            {
                IsPropertiesBarVisible = !_dockLayoutManager.ClosedPanels.Contains(propertiesItem);
            }
            // The same variable is reused for the log panel.
            propertiesItem = _mainWindow.FindName("LogPanel") as BaseLayoutItem;
            if (propertiesItem != null)
            {
                IsLogBarVisible = !_dockLayoutManager.ClosedPanels.Contains(propertiesItem);
            }
        }
        #endregion

        #region Event handling

        /// <summary>
        /// Event handler that is called once a docking control is restored from its internal or external attached state.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event arguments needed for further processing.</param>
        private void DockLayoutManager_DockItemRestored(object sender, DevExpress.Xpf.Docking.Base.ItemEventArgs e)
        {
            if (e.Item != null)
            {
                // Panels are matched by Name. Renaming "PropertiesPanel" or "LogPanel" means
                // changing these strings, RestoreLayout and CommandExecuted together. Items with
                // any other name are ignored.
                if (string.Equals(e.Item.Name, "PropertiesPanel"))
                {
                    IsPropertiesBarVisible = true;
                }
                else if (string.Equals(e.Item.Name, "LogPanel"))
                {
                    IsLogBarVisible = true;
                }
            }
        }

        /// <summary>
        /// Event handler that is called once a docking control is closed.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event arguments needed for further processing.</param>
        private void DockLayoutManager_DockItemClosed(object sender, DevExpress.Xpf.Docking.Base.DockItemClosedEventArgs e)
        {
            if (e.Item != null)
            {
                if (string.Equals(e.Item.Name, "PropertiesPanel"))
                {
                    IsPropertiesBarVisible = false;
                }
                else if (string.Equals(e.Item.Name, "LogPanel"))
                {
                    IsLogBarVisible = false;
                }
            }
        }

        #endregion

        #region Command definitions

        /// <summary>
        /// Event handler for potential executions of command ToggleControlBarVisibility.
        /// </summary>
        /// <param name="sender">Source of the command.</param>
        /// <param name="e">Event arguments that are needed for further processing.</param>
        private void CommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Only "Properties" and "Log" enable the command. For any other parameter CanExecute
            // stays false, but the query is still marked handled, so it does not bubble.
            if (object.Equals(e.Parameter, "Properties"))
            {
                e.CanExecute = true;
            }
            else if (object.Equals(e.Parameter, "Log"))
            {
                e.CanExecute = true;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Event handler for handling the ToggleControlBarVisibility command.
        /// </summary>
        /// <param name="sender">Source of the command.</param>
        /// <param name="e">Event arguments that are needed for further processing.</param>
        private void CommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // This toggles the panel: a closed panel is restored and an open one is closed. The
            // visibility flags are not set here. They follow from the DockItemClosed and
            // DockItemRestored handlers.
            if (object.Equals(e.Parameter, "Properties"))
            {
                BaseLayoutItem item = _mainWindow.FindName("PropertiesPanel") as BaseLayoutItem;
                if (item != null)
                {
                    if (_dockLayoutManager.ClosedPanels.Contains(item))
                    {
                        _dockLayoutManager.DockController.Restore(item);
                    }
                    else
                    {
                        _dockLayoutManager.DockController.Close(item);
                    }
                }
            }
            else if (object.Equals(e.Parameter, "Log"))
            {
                BaseLayoutItem item = _mainWindow.FindName("LogPanel") as BaseLayoutItem;
                if (item != null)
                {
                    if (_dockLayoutManager.ClosedPanels.Contains(item))
                    {
                        _dockLayoutManager.DockController.Restore(item);
                    }
                    else
                    {
                        _dockLayoutManager.DockController.Close(item);
                    }
                }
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
