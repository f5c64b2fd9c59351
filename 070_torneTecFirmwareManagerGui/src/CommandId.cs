namespace torneTec.FirmwareManager.Gui
{
    /// <summary>
    /// This class represents all available command IDs
    /// </summary>
    /// <remarks>The command ids are obtained via the PlatformManagement API.</remarks>
    public static class CommandID
    {
        #region Business Logic

        /// <summary>
        /// Command to manage platforms (devices)
        /// </summary>
        /// <remarks>This command needs to be specified if the user executed REMOVE_DEVICE himself!</remarks>
        public static int ManagePlatforms
        {
            // These values are passed as the int parameter of the platform-management command, so
            // each must match the ID the platform API expects.
            get { return 41030; }
        }

        /// <summary>
        /// Command to register platforms (devices).
        /// </summary>
        public static int RegisterPlatform
        {
            // IDs in the 41000 range are grouped here as business-logic commands, separate from
            // the 56000-range UI commands below.
            get { return 41018; }
        }

        /// <summary>
        /// Command to refresh the platform configuration
        /// </summary>
        public static int RefreshPlatforms
        {
            get { return 41016; }
        }

        /// <summary>
        /// Command to refresh the interface connections
        /// </summary>
        public static int RefreshInterfaceConnections
        {
            get { return 41031; }
        }

        /// <summary>
        /// Command to clear the system.
        /// </summary>
        public static int ClearSystem
        {
            get { return 41049; }
        }

        /// <summary>
        /// Command to create a support information file.
        /// </summary>
        public static int CreateSupportInfo
        {
            get { return 41043; }
        }

        #endregion

        #region Help Menu Commands and CommandBarStaticItem

        /// <summary>
        /// Command to show help contents
        /// </summary>
        public static int HelpContents
        {
            // The 56000 series is shared by help, tools, view, file and backstage items, so a new
            // ID must not reuse any value listed in this class.
            get { return 56001; }
        }

        /// <summary>
        /// Command to show help search
        /// </summary>
        public static int HelpSearch
        {
            get { return 56006; }
        }

        /// <summary>
        /// Command to show helpdesk
        /// </summary>
        public static int HelpDesk
        {
            get { return 56010; }
        }

        #endregion

        #region Tools Menu Commands

        /// <summary>
        /// Command to switch to update mode
        /// </summary>
        public static int UpdateMode
        {
            get { return 56007; }
        }

        /// <summary>
        /// Command to switch to repair mode
        /// </summary>
        public static int RepairMode
        {
            get { return 56008; }
        }

        /// <summary>
        /// Command to open log file
        /// </summary>
        public static int OpenLogFile
        {
            get { return 56003; }
        }

        #endregion

        #region View Menu Commands

        /// <summary>
        /// Command to switch control bar visibility.
        /// </summary>
        public static int SwitchControlbars
        {
            get { return 56011; }
        }

        /// <summary>
        /// Command to view properties
        /// </summary>
        public static int Properties
        {
            get { return 56005; }
        }

        /// <summary>
        /// Command to view log
        /// </summary>
        public static int Log
        {
            get { return 56004; }
        }

        #endregion

        #region File Commands

        /// <summary>
        /// Command to view file browser
        /// </summary>
        public static int BrowseArchive
        {
            // The archive browser sits in the 41000 series, unlike the other file commands in the
            // 56000 series.
            get { return 41089; }
        }

        /// <summary>
        /// Command to view exit confirmation
        /// </summary>
        public static int Exit
        {
            get { return 56002; }
        }

        /// <summary>
        /// Command to view about
        /// </summary>
        public static int About
        {
            get { return 56000; }
        }

        #endregion

        #region Backstage Commands

        /// <summary>
        /// Shows the help backstage
        /// </summary>
        public static int HelpBackstage
        {
            get { return 56012; }
        }

        /// <summary>
        /// Shows the recently used backstage
        /// </summary>
        public static int RecentlyUsedBackstage
        {
            get { return 56009; }
        }

        #endregion

        #region Dock Item Commands
        
        /// <summary>
        /// The command ID used for the platform navigator dock item.
        /// </summary>
        public static int PlatformNavigatorDockItem
        {
            // -1 lies outside both ID series, so the platform navigator has no ID that could clash
            // with a real command.
            get { return -1; }
        }

        /// <summary>
        /// The command id used for the properties dock item.
        /// </summary>
        public static int PropertiesDockItem
        {
            // The dock item IDs 56013 to 56015 follow on from the backstage IDs and are distinct
            // from the menu command IDs such as Properties at 56005.
            get { return 56013; }
        }

        /// <summary>
        /// The command id used for the log view dock item. 
        /// </summary>
        public static int LogViewDockItem
        {
            get { return 56014; }
        }

        /// <summary>
        /// The command ID used for the firmware dock item.
        /// </summary>
        public static int FirmwareDockItem
        {
            get { return 56015; }
        }

        #endregion

        #region Help Commands

        /// <summary>
        /// Command Id for short description command, whichs shows help sitemap contents.
        /// </summary>
        public static int HelpFeaturesAndMigration
        {
            // The help IDs 56016 and 56017 continue the 56000 sequence after the dock items.
            get { return 56016; }
        }

        /// <summary>
        /// Command Id for show pdf command, whichs shows path to product information and dab herein files.
        /// </summary>
        public static int HelpPdfFiles
        {
            get { return 56017; }
        }

        #endregion
    }
}
