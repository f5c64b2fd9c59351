// The firmware manager's string resources (its .resx is not among the sources): texts written from their names.
namespace torneTec.FirmwareManager.Gui.Properties
{
    /// <summary>
    /// Each member is an expression-bodied property that returns a string literal, so every read
    /// gives the same English text whatever the current culture is. No ResourceManager is
    /// consulted, so a translation means editing these members. Members are kept in ordinal
    /// alphabetical order; keeping that order when adding one keeps each prefix group together.
    /// </summary>
    internal static class Resources
    {
        internal static string AboutBoxTitle => "About Firmware Manager";
        internal static string CmdAbout => "About";
        internal static string CmdClearSystem => "Clear System";
        internal static string CmdCreateSupportInfo => "Create Support Info";
        internal static string CmdExit => "Exit";
        internal static string CmdHelp => "Help";
        internal static string CmdManageRecentPlatformConfiguration => "Manage Platforms";
        internal static string CmdOpenLogFile => "Open Log File";
        internal static string CmdRefreshInterfaceConnections => "Refresh Interfaces";
        internal static string CmdRefreshPlatformConfiguration => "Refresh Platforms";
        internal static string CmdRegisterPlatform => "Register Platform";
        internal static string CmdRepairMode => "Repair Mode";
        internal static string CmdUpdateMode => "Update Mode";
        /// <summary>
        /// ComponentName, ProductName and the name inside AboutBoxTitle hold the same words but are
        /// separate literals, so renaming the product means changing all three.
        /// </summary>
        internal static string ComponentName => "Firmware Manager";
        internal static string ControlKeyAlt => "Alt";
        internal static string ControlKeyCtrl => "Ctrl";
        internal static string CopyrightText => "Copyright torneTec";
        /// <summary>
        /// Description names do not mirror the Cmd names exactly. For example, DescriptionLogFile
        /// goes with CmdOpenLogFile and DescriptionRefreshInterfaceConnection lacks the plural, so
        /// find the partner of a member by its text, not by deriving its name.
        /// DescriptionBrowseArchive has no Cmd member at all.
        /// </summary>
        internal static string DescriptionBrowseArchive => "Selects a firmware archive.";
        internal static string DescriptionClearSystem => "Unregisters all platforms.";
        internal static string DescriptionCreateSupportInfo => "Creates support information.";
        internal static string DescriptionExit => "Closes the Firmware Manager.";
        internal static string DescriptionHelp => "Opens the help.";
        internal static string DescriptionKeyboardHelp => "Shows the keyboard shortcuts.";
        internal static string DescriptionLogFile => "Shows the log file.";
        internal static string DescriptionManageRecent => "Manages the recent platform configurations.";
        internal static string DescriptionRefreshInterfaceConnection => "Refreshes the interface connections.";
        internal static string DescriptionRefreshPlatformConfiguration => "Refreshes the platform configuration.";
        internal static string DescriptionRegisterPlatform => "Registers a platform.";
        internal static string DescriptionRepairMode => "Switches to repair mode.";
        internal static string DescriptionUpdateMode => "Switches to update mode.";
        internal static string ProductName => "Firmware Manager";
        internal static string TextAccept => "Accept";
        internal static string TextDecline => "Decline";
        internal static string TextInitializing => "Initializing...";
        internal static string TextLoadingComponents => "Loading components...";
        internal static string TextOk => "OK";
        internal static string TextShowAlways => "Show this dialog at every start";
        internal static string TextStarting => "Starting...";
        internal static string TextVersion => "Version";
        internal static string TitleDisclaimer => "Disclaimer";
        /// <summary>
        /// Each ToolTip text repeats its Cmd caption word for word but is its own literal, so
        /// renaming a command needs both members changed. Only six of the Cmd members have a
        /// ToolTip partner.
        /// </summary>
        internal static string ToolTipClearSystem => "Clear System";
        internal static string ToolTipCreateSupportInfo => "Create Support Info";
        internal static string ToolTipManageRecentPlatformConfiguration => "Manage Platforms";
        internal static string ToolTipRefreshInterfaceConnections => "Refresh Interfaces";
        internal static string ToolTipRefreshPlatformConfiguration => "Refresh Platforms";
        internal static string ToolTipRegisterPlatform => "Register Platform";
    }
}
