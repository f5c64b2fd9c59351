namespace torneTec.FirmwareManager.Gui
{
    /// <summary>
    /// Defines the command names.
    /// </summary>
    public static class CommandNames
    {
        /// <summary>
        /// The command name for exit.
        /// </summary>
        public const string Exit = "Exit";

        /// <summary>
        /// The command name for about.
        /// </summary>
        public const string About = "About";

        /// <summary>
        /// The command name for browse.
        /// </summary>
        public const string Browse = "Browse";

        /// <summary>
        /// The command name for update mode.
        /// </summary>
        public const string UpdateMode = "UpdateMode";

        /// <summary>
        /// The command name for repair mode.
        /// </summary>
        public const string RepairMode = "RepairMode";

        /// <summary>
        /// The command name for register platform.
        /// </summary>
        public const string RegisterPlatform = "RegisterPlatform";

        /// <summary>
        /// The command name for manage recent platform configuration.
        /// </summary>
        public const string ManageRecentPlatformConfiguration = "ManageRecentPlatformConfiguration";

        /// <summary>
        /// The command name for refresh platform configuration.
        /// </summary>
        public const string RefreshPlatformConfiguration = "RefreshPlatformConfiguration";

        /// <summary>
        /// The command name for refresh interface connections.
        /// </summary>
        public const string RefreshInterfaceConnections = "RefreshInterfaceConnections";

        /// <summary>
        /// The command name for clear system.
        /// </summary>
        public const string ClearSystem = "ClearSystem";

        /// <summary>
        /// The command name for create support.
        /// </summary>
        public const string CreateSupportInfo = "CreateSupportInfo";

        /// <summary>
        /// The command name for opening log file.
        /// </summary>
        public const string OpenLogFile = "OpenLogFile";

        /// <summary>
        /// The command name for help search.
        /// </summary>
        public const string HelpSearch = "HelpSearch";

        /// <summary>
        /// The command name for help using.
        /// </summary>
        public const string HelpUsing = "HelpUsing";
    }
}
