#region Using directives

using System.Windows.Input;

using torneTec.FirmwareManager.Gui.Properties;

#endregion

namespace torneTec.FirmwareManager.Gui
{
    /// <summary>
    /// Contains the application related <see cref="ICommand"/> implementations.
    /// </summary>
    public static class AppCommands
    {
        #region Constructor

        /// <summary>
        /// Initializes static members of the <see cref="AppCommands"/> class.
        /// </summary>
        static AppCommands()
        {
            // Commands are created once in the static constructor, so every window shares the same
            // instances and gestures.
            Exit = new RoutedUICommand {Text = Resources.CmdExit};
            ((RoutedUICommand)Exit).InputGestures.Add(new KeyGesture(Key.F4, ModifierKeys.Alt));

            // Alt+R and Alt+U are registered on the command itself, so they work wherever a
            // binding for that command is in scope.
            RepairMode = new RoutedUICommand {Text = Resources.CmdRepairMode};
            ((RoutedUICommand)RepairMode).InputGestures.Add(new KeyGesture(Key.R, ModifierKeys.Alt));

            UpdateMode = new RoutedUICommand {Text = Resources.CmdUpdateMode};
            ((RoutedUICommand)UpdateMode).InputGestures.Add(new KeyGesture(Key.U, ModifierKeys.Alt));

            About = new RoutedUICommand {Text = Resources.CmdAbout};
            // Commands without Text have no built-in label; any UI showing them must supply its
            // own.
            Disclaimer = new RoutedUICommand();
            OK = new RoutedUICommand();
            Cancel = new RoutedUICommand();

            ShowHelp = new RoutedUICommand {Text = Resources.CmdHelp};
            ShowKeyboardHelp = new RoutedUICommand();
            Browse = new RoutedUICommand();

            //PlatformManagement:
            RegisterPlatform = new RoutedUICommand {Text = Resources.CmdRegisterPlatform};
            // These Text values come from resources, so menu labels follow the resource culture
            // loaded at type initialization.
            RefreshInterfaceConnections = new RoutedUICommand {Text = Resources.CmdRefreshInterfaceConnections};
            RefreshPlatformConfiguration = new RoutedUICommand {Text = Resources.CmdRefreshPlatformConfiguration};
            ManageRecentPlatformConfiguration = new RoutedUICommand {Text = Resources.CmdManageRecentPlatformConfiguration};
            ClearSystem = new RoutedUICommand {Text = Resources.CmdClearSystem};
            CreateSupportInfo = new RoutedUICommand { Text = Resources.CmdCreateSupportInfo };

            OpenLogFile = new RoutedUICommand {Text = Resources.CmdOpenLogFile};
            // F5 has no modifier, so a focused control that handles F5 itself can consume it
            // before this command sees it.
            Refresh = new RoutedUICommand();
            ((RoutedUICommand)Refresh).InputGestures.Add(new KeyGesture(Key.F5));

            // Control+Alt+Shift+Escape is a deliberately hard-to-press chord, keeping an
            // accidental emergency exit unlikely.
            EmergencyExit = new RoutedUICommand();
            ((RoutedUICommand)EmergencyExit).InputGestures.Add(new KeyGesture(Key.Escape, ModifierKeys.Control | ModifierKeys.Alt | ModifierKeys.Shift));

            // A single command serves every platform-management operation; the int command
            // parameter selects which one runs.
            PlatformManagementCommand = new RoutedUICommand();
            ToggleControlBarVisibility = new RoutedUICommand();
            // The archive name travels in the command parameter as a string, not in the command
            // itself.
            SelectArchive = new RoutedUICommand();
        }

        #endregion

        #region Implementation of ICommand

        /// <summary>
        /// This command is used to execute a command that can be handled by the application main menu.
        /// </summary>
        public static ICommand PlatformManagementCommand { get; private set; }

        /// <summary>
        /// Gets a command to toggle visibility of control bars.
        /// </summary>
        public static ICommand ToggleControlBarVisibility { get; private set; }

        #endregion

        /// <summary>
        /// Gets a command to select an archive.
        /// </summary>
        public static ICommand SelectArchive { get; private set; }

        #region Application Commands

        /// <summary>
        /// Command to exit the application.
        /// </summary>
        public static ICommand Exit { get; private set; }

        /// <summary>
        /// Command to start the application in expert/repair mode.
        /// </summary>
        public static ICommand RepairMode { get; private set; }

        /// <summary>
        /// Command to start the application in update mode
        /// </summary>
        public static ICommand UpdateMode { get; private set; }

        /// <summary>
        /// Command to view information about the application.
        /// </summary>
        public static ICommand About { get; private set; }

        /// <summary>
        /// Command to apply the changes and to close the containing dialog.
        /// </summary>
        public static ICommand OK { get; private set; }

        /// <summary>
        /// Command to decline the changes and to close the containing dialog.
        /// </summary>
        public static ICommand Cancel { get; private set; }

        /// <summary>
        /// Command to view the disclaimer.
        /// </summary>
        public static ICommand Disclaimer { get; private set; }

        /// <summary>
        /// Command to view help.
        /// </summary>
        public static ICommand ShowHelp { get; private set; }

        /// <summary>
        /// Command to open keyboard help.
        /// </summary>
        public static ICommand ShowKeyboardHelp { get; private set; }

        /// <summary>
        /// Command to browse for files.
        /// </summary>
        public static ICommand Browse { get; private set; }

        #endregion

        #region Platform Management Commands

        /// <summary>
        /// Command to register a platform.
        /// </summary>
        public static ICommand RegisterPlatform { get; private set; }

        /// <summary>
        /// Command to refresh the interface connections.
        /// </summary>
        public static ICommand RefreshInterfaceConnections { get; private set; }

        /// <summary>
        /// Command to refresh the platform configuration.
        /// </summary>
        public static ICommand RefreshPlatformConfiguration { get; private set; }

        /// <summary>
        /// Command to manage the recent platform configuration list.
        /// </summary>
        public static ICommand ManageRecentPlatformConfiguration { get; private set; }

        /// <summary>
        /// Command to clear the system.
        /// </summary>
        public static ICommand ClearSystem { get; private set; }

        /// <summary>
        /// Command to create a support information file.
        /// </summary>
        public static ICommand CreateSupportInfo { get; private set; }

        /// <summary>
        /// Command to open the log file.
        /// </summary>
        public static ICommand OpenLogFile { get; private set; }

        /// <summary>
        /// Provides the refresh command.
        /// </summary>
        public static ICommand Refresh { get; private set; }

        /// <summary>
        /// Command to exit the application in an emergency situation.
        /// </summary>
        public static ICommand EmergencyExit { get; private set; }

        #endregion
    }
}
