using torneTec.FirmwareManager.Gui.Views;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace torneTec.FirmwareManager.Gui.Models
{
    /// <summary>
    /// Interface class for view model that is used by the firmware manager GUI to display the keyboard shortcuts.
    /// </summary>
    public sealed class KeyboardShortcutModel : INotifyPropertyChanged
    {
        #region Public events

        /// <summary>
        /// Event stating changed properties.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Private members

        /// <summary>
        /// Reference to the KeyboardShortcutView window.
        /// </summary>
        private KeyboardShortcutWindow _view;

        /// <summary>
        /// Shortcut collection.
        /// </summary>
        private ObservableCollection<Tuple<string,string>> _shortcutCollection = new ObservableCollection<Tuple<string,string>>();

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for a new model instance.
        /// </summary>
        /// <param name="view">KeyboardShortcutWindow instance to be bound with the view model.</param>
        public KeyboardShortcutModel(KeyboardShortcutWindow view)
        {
            _view = view;
            _view.DataContext = this;
            CommandBinding binding = new CommandBinding(AppCommands.OK, OKExecuted, OKCanExecute);
            _view.CommandBindings.Add(binding);

            // This call order is the display order. Commands without a KeyGesture are skipped and
            // do not appear.
            AddShortcut(ApplicationCommands.Help, Properties.Resources.DescriptionHelp);
            AddShortcut(AppCommands.ShowKeyboardHelp, Properties.Resources.DescriptionKeyboardHelp);
            AddShortcut(AppCommands.RegisterPlatform, Properties.Resources.DescriptionRegisterPlatform);
            AddShortcut(AppCommands.ManageRecentPlatformConfiguration, Properties.Resources.DescriptionManageRecent);
            AddShortcut(AppCommands.RefreshPlatformConfiguration, Properties.Resources.DescriptionRefreshPlatformConfiguration);
            AddShortcut(AppCommands.RefreshInterfaceConnections, Properties.Resources.DescriptionRefreshInterfaceConnection);
            AddShortcut(AppCommands.ClearSystem, Properties.Resources.DescriptionClearSystem);
            AddShortcut(AppCommands.CreateSupportInfo, Properties.Resources.DescriptionCreateSupportInfo);
            AddShortcut(AppCommands.UpdateMode, Properties.Resources.DescriptionUpdateMode);
            AddShortcut(AppCommands.RepairMode, Properties.Resources.DescriptionRepairMode);
            AddShortcut(AppCommands.OpenLogFile, Properties.Resources.DescriptionLogFile);
            AddShortcut(AppCommands.Browse, Properties.Resources.DescriptionBrowseArchive);
            AddShortcut(AppCommands.Exit, Properties.Resources.DescriptionExit);

        }

        /// <summary>
        /// Add a shortcut to the collection. If the shortcut specified by its KeyGesture is not available,
        /// it will not be added to the collection.
        /// </summary>
        /// <param name="command">Command whose key gesture is listed.</param>
        /// <param name="description">Description of the command.</param>
        private void AddShortcut(ICommand command, string description)
        {
            // Only RoutedUICommand instances are listed. Any other ICommand adds nothing.
            if (command is RoutedUICommand)
            {
                var kglist = (command as RoutedUICommand).InputGestures.OfType<KeyGesture>();
                // Only the first KeyGesture is shown, and further gestures are ignored.
                if (kglist.Any())
                {
                    string keys = string.Empty;
                    // Only Alt and Ctrl are rendered, with Alt first. Shift and Windows modifiers
                    // are left out of the text. Alt+Ctrl+X becomes the Alt resource, "+", the Ctrl
                    // resource, "+", then "X".
                    if (kglist.First().Modifiers.HasFlag(ModifierKeys.Alt))
                    {
                        keys = keys + Properties.Resources.ControlKeyAlt + "+";
                    }
                    if (kglist.First().Modifiers.HasFlag(ModifierKeys.Control))
                    {
                        keys = keys + Properties.Resources.ControlKeyCtrl + "+";
                    }
                    // Key.ToString gives the enum name, for example "F1", or "D1" for the digit-1
                    // key.
                    keys = keys + kglist.First().Key.ToString();
                    // Item1 holds the key text and Item2 the description.
                    ShortcutCollection.Add(new Tuple<string, string>(keys, description));
                }
            }
        }

        /// <summary>
        /// Returns the collection of shortcuts.
        /// </summary>
        public ObservableCollection<Tuple<string, string>> ShortcutCollection
        {
            get { return _shortcutCollection; }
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
            _view.DialogResult = true;
            _view.Close();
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
