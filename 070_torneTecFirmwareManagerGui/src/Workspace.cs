/*
 * Serves as the shared view model and controller for the firmware manager's main window. It owns
 * the settings readers and writers, the message wrapper, the service registry and the platform
 * management access, and it routes the window's routed commands to the platform coordinator by
 * command id. Key tips are set only if SetView ran before Initialize. Initialize must run before
 * the window's Loaded event, because that handler uses the property grid and platform access
 * Initialize creates. A firmware update runs in a modal progress window whose background task
 * queues the update on the dispatcher and polls progress fields that the provider's events fill
 * in. Transaction events toggle FirmwareUpdateRunning, which most command checks read to lock the
 * UI during an update, and closing writes the recent-file list, window settings and dock layout.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.IO;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Docking.Base;
using torneTec.Common.Configuration;
using torneTec.Common.HelpAccess;
using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.MessageWrapper;
using torneTec.Common.ServiceProvider;
using torneTec.Common.ServiceProviderInterfaces;
using torneTec.FirmwareManager.Gui.Messages;
using torneTec.FirmwareManager.Gui.Models;
using torneTec.FirmwareManager.Gui.Properties;
using torneTec.FirmwareManager.Gui.Utils;
using torneTec.FirmwareManager.Gui.Views;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.Foundation.Utils;
using torneTec.PlatformManagement.BasicControls;
using torneTec.PlatformManagement.BasicControls.Controls.UpdateFirmware;
using Resources = torneTec.FirmwareManager.Gui.Properties.Resources;
using AppCommands = torneTec.FirmwareManager.Gui.AppCommands;
using torneTec.PlatformManagement.BasicControls.ViewModels;
using torneTec.PlatformManagement.BasicControls.Views;
using torneTec.Visualization.PropertyGrid;
using SelectionChangedEventArgs = System.Windows.Controls.SelectionChangedEventArgs;

namespace torneTec.FirmwareManager.Gui
{
    /// <summary>
    /// Implementing IWin32Window lets Windows Forms code use this object as a dialog owner; the
    /// handle it hands out is the WPF main window's native handle.
    /// </summary>
    public sealed class Workspace : DisposableClass, INotifyPropertyChanged, System.Windows.Forms.IWin32Window
    {
        #region Members
        /// <summary>
        /// One environment accessor backs both settings objects and also supplies
        /// ApplicationSettingsPath, where the dock layout file is read and written.
        /// </summary>
        private torneTec.Common.Configuration.EnvironmentAccessor _envAcc;
        /// <summary>
        /// Set only as the last step of Initialize; Dispose removes the service registrations only
        /// when it is true.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Shared instance; the static constructor fills it before any static member is read, and
        /// the Instance getter creates it only if it is still null.
        /// </summary>
        private static Workspace _instance = null;
        /// <summary>
        /// Refers to the same object as _firmwareControl once MainWindow_Loaded finds an update
        /// control; while it is null the UpdateFirmware command stays disabled.
        /// </summary>
        private UpdateFirmwareControl _updateControl = null;
        /// <summary>
        /// Cap on recent-file entries; entries at this index or beyond are removed each time an
        /// existing archive becomes current.
        /// </summary>
        private int _maxRecentFiles = 10;
        /// <summary>
        /// Carries window geometry and ribbon state from ReadProductSettings to
        /// WriteProductSettings and is exposed through WindowSettingsModel.
        /// </summary>
        private WindowSettings _windowSettingsModel = new WindowSettings();
        private string _versionText = null;
        private ManageMessageDialogService _dialogService;
        private IMessageHandlerAdvanced _messageHandler = null;
        /// <summary>
        /// Created in SetView together with the dock layout model.
        /// </summary>
        private AppCommandManager _commandManager = null;
        private DockLayoutManagerViewModel _dockLayoutManagerModel = null;
        private ObservableCollection<string> _recentFiles = new ObservableCollection<string>();
        /// <summary>
        /// Rebuilt in full from _recentFiles on every change to that collection; each item's Tag
        /// holds the full path that a click opens.
        /// </summary>
        private ObservableCollection<MenuItem> _recentFilesMenuItems =
            new ObservableCollection<MenuItem>();
        /// <summary>
        /// True while a local firmware update transaction runs; CommandCanExecute checks it so most
        /// commands stay disabled during an update.
        /// </summary>
        private bool _firmwareUpdateRunning = false;
        private string _selectedArchiveFile = null;
        private object _firmwareProvider = null;
        private XGrid _propertyGrid = null;
        /// <summary>
        /// Created in Initialize; window event handlers dereference it without a null check.
        /// </summary>
        private PlatformManagementAccess _platformManagementAccess;
        private HelpManager _helpManager = null;
        private MessageWrapper _messageWrapper;
        private ISpServiceProvider _serviceProvider;
        private ResourceManager _resourceManager;
        /// <summary>
        /// When true, WriteProductSettings writes nothing at all.
        /// </summary>
        private bool _initializationFailed = false;
        private MainWindow _mainWindow = null;
        private bool _isLogExpanderExpanded = true;
        private bool _isPlatformExpanderExpanded = true;
        /// <summary>
        /// Starts at the enum's default value; the UpdateMode command is enabled only while Mode
        /// differs from that default.
        /// </summary>
        private FirmwareManagerMode _mode;
        // Variables for settings.
        private IReadSettings _readSettings;
        private IWriteSettings _writeSettings;
        private int _firmwareUpdateProgress;
        /// <summary>
        /// Starts at -1, and that value goes out in the first progress report before the provider
        /// has sent any sub-progress.
        /// </summary>
        private int _firmwareUpdateSubProgress = -1;
        private string _progressDescription = string.Empty;
        private UpdateFirmwareControl _firmwareControl;
        #endregion Members

        /// <summary>
        /// Creates the helpers that Initialize later registers as services. Hooking
        /// CollectionChanged here means every later change to the recent-file list, including the
        /// entries loaded at startup, rebuilds the menu items.
        /// </summary>
        public Workspace()
        {
            this._envAcc = new torneTec.Common.Configuration.EnvironmentAccessor();
            this._readSettings = new ReadSettings(this._envAcc);
            this._writeSettings = new WriteSettings(this._envAcc);
            this._messageWrapper = new MessageWrapper();
            this._serviceProvider = new ServiceProvider();
            this._resourceManager = new ResourceManager();
            this._recentFiles.CollectionChanged += this._recentFiles_CollectionChanged;
        }

        public static Workspace Instance
        {
            get
            {
                // No lock is taken around this check, so the lazy creation relies on the static
                // constructor or single-threaded access.
                if (_instance == null)
                {
                    _instance = new Workspace();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Static field initializers run before this body, so _instance is null on entry and an
        /// instance always exists before any static member is used.
        /// </summary>
        static Workspace()
        {
            // Special workaround in order to guarantee the Workspace Singleton to be initialized before the UI code.
            if (_instance == null)
            {
                _instance = new Workspace();
            }
        }

        public void Initialize()
        {
            string productName = Resources.ProductName;
            // Initialize product info and version
            torneTec.FirmwareManager.Gui.Utils.VersionProvider.GetAssemblyInformation();
            // The message wrapper has to be initialized before the first Submit just below; the
            // numeric arguments are passed as they stand.
            this._messageWrapper.Initialize(6, 1840, productName);

            // First message (after initialization).
            this._messageWrapper.Submit(new InfoFwMgrStarting());

            // Services are keyed by the GUID of their interface type; Dispose unregisters them by
            // the same GUIDs.
            this._serviceProvider.RegisterService(this._envAcc, typeof(IEnvironmentAccessor).GUID);
            this._serviceProvider.RegisterService(this._readSettings, typeof(IReadSettings).GUID);
            this._serviceProvider.RegisterService(this._writeSettings, typeof(IWriteSettings).GUID);
            // Registers the value _helpManager holds at this moment, so a help manager assigned
            // after Initialize is not the one the service provider returns.
            this._serviceProvider.RegisterService(this._helpManager, typeof(IHelpManager).GUID);

            // Create new instance of Visualization.PropertyGrid
            this.PropertyGrid = new XGrid()
            { AutoSize = true };
            this.PropertyGrid.HeaderVisible = false;
            // Register properly
            this.ServiceProvider.RegisterService(this.PropertyGrid, typeof(IXGrid).GUID);

            // Runs only when SetView has already supplied the window. Each ribbon link is found by
            // matching its name to the button's name, and a link that is not found is skipped
            // without an error.
            if (this.MainWindow != null)
            {
                //Ribbon layout: Manual index settings for keyboard navigation
                DevExpress.Xpf.Bars.BarItemLink item = this.MainWindow.PageGroupPlatformManagement.ItemLinks.FirstOrDefault(x => string.Equals(x.Name, this.MainWindow.RegisterPlatformButton.Name))
                    as DevExpress.Xpf.Bars.BarItemLink;
                if (item != null)
                {
                    item.KeyTip = "R";
                 }

                item = this.MainWindow.PageGroupPlatformManagement.ItemLinks.FirstOrDefault(x => string.Equals(x.Name, this.MainWindow.ManagePlatformsButton.Name))
                    as DevExpress.Xpf.Bars.BarItemLink;
                if (item != null)
                {
                    item.KeyTip = "M";
                }

                item = this.MainWindow.PageGroupPlatformManagement.ItemLinks.FirstOrDefault(x => string.Equals(x.Name, this.MainWindow.RefreshPlatformsButton.Name))
                    as DevExpress.Xpf.Bars.BarItemLink;
                if (item != null)
                {
                    item.KeyTip = "P";
                }

                item = this.MainWindow.PageGroupPlatformManagement.ItemLinks.FirstOrDefault(x => string.Equals(x.Name, this.MainWindow.RefreshInterfacesButton.Name))
                    as DevExpress.Xpf.Bars.BarItemLink;
                if (item != null)
                {
                    item.KeyTip = "F";
                }

                item = this.MainWindow.PageGroupPlatformManagement.ItemLinks.FirstOrDefault(x => string.Equals(x.Name, this.MainWindow.ClearSystemButton.Name))
                    as DevExpress.Xpf.Bars.BarItemLink;
                if (item != null)
                {
                    item.KeyTip = "C";
                }

                item = this.MainWindow.PageGroupPlatformManagement.ItemLinks.FirstOrDefault(x => string.Equals(x.Name, this.MainWindow.CreateSupportInfoButton.Name))
                    as DevExpress.Xpf.Bars.BarItemLink;
                if (item != null)
                {
                    item.KeyTip = "S";
                }

                // The control bar and mode buttons live in their own page groups, so they are
                // searched there rather than in the platform management group.
                item = this.MainWindow.PageGroupControlBar.ItemLinks.FirstOrDefault(x => string.Equals(x.Name, this.MainWindow.SwitchControlBarsButton.Name))
                    as DevExpress.Xpf.Bars.BarItemLink;
                if (item != null)
                {
                    item.KeyTip = "B";
                }

                item = this.MainWindow.PageGroupMode.ItemLinks.FirstOrDefault(x => string.Equals(x.Name, this.MainWindow.RepairModeButton.Name))
                    as DevExpress.Xpf.Bars.BarItemLink;
                if (item != null)
                {
                    item.KeyTip = "A";
                }

                item = this.MainWindow.PageGroupMode.ItemLinks.FirstOrDefault(x => string.Equals(x.Name, this.MainWindow.UpdateModeButton.Name))
                    as DevExpress.Xpf.Bars.BarItemLink;
                if (item != null)
                {
                    item.KeyTip = "U";
                }
            }

            // Must be created before the window loads, because Loaded, ContentRendered, Closing
            // and the command handlers all reach the coordinator through this object.
            this.PlatformManagementAccess = new PlatformManagementAccess(this.ResourceManager);
            this.VersionText = string.Format("{0}: {1}", Resources.TextVersion,
                VersionProvider.GetAssemblyVersion());
            this._isInitialized = true;
        }

        /// <summary>
        /// Only a getter; the same WindowSettings object lives for the whole run and is filled and
        /// read in place.
        /// </summary>
        public WindowSettings WindowSettingsModel
        {
            get { return this._windowSettingsModel; }
        }

        public string VersionText
        {
            get { return this._versionText; }
            set
            {
                this._versionText = value; OnPropertyChanged("VersionText");
            }
        }

        public torneTec.Common.MessageHandler.ManageMessageDialogService DialogService
        {
            get { return _dialogService; }
            set { _dialogService = value; }
        }

        public IMessageHandlerAdvanced MessageHandler
        {
            get { return this._messageHandler; }
            set { this._messageHandler = value; }
        }

        /// <summary>
        /// Uses _mainWindow without a null check, so SetView must have run first.
        /// </summary>
        public void CloseBackstageView()
        {
            this._mainWindow.BackstageViewControl.Close();
        }

        /// <summary>
        /// Binds a window only once; a second call or a null view changes nothing. All commands
        /// share the same two handlers, which dispatch on e.Command, so adding a command needs a
        /// binding here plus a branch in both CommandCanExecute and CommandExecuted.
        /// </summary>
        public void SetView(MainWindow view)
        {
            if (this.MainWindow == null && view != null)
            {
                this.MainWindow = view;
                CommandBinding commandBinding = new CommandBinding(AppCommands.Exit,
                    CommandExecuted, CommandCanExecute);
                MainWindow.CommandBindings.Add(commandBinding);
                commandBinding = new CommandBinding(AppCommands.UpdateMode,
                    CommandExecuted, CommandCanExecute);
                MainWindow.CommandBindings.Add(commandBinding);
                commandBinding = new CommandBinding(AppCommands.RepairMode,
                    CommandExecuted, CommandCanExecute);
                MainWindow.CommandBindings.Add(commandBinding);
                commandBinding = new CommandBinding(AppCommands.About,
                    CommandExecuted, CommandCanExecute);
                MainWindow.CommandBindings.Add(commandBinding);
                commandBinding = new CommandBinding(AppCommands.ShowKeyboardHelp,
                    CommandExecuted, CommandCanExecute);
                MainWindow.CommandBindings.Add(commandBinding);
                commandBinding = new CommandBinding(AppCommands.Browse,
                    CommandExecuted, CommandCanExecute);
                MainWindow.CommandBindings.Add(commandBinding);
                commandBinding = new CommandBinding(AppCommands.RegisterPlatform,
                    CommandExecuted, CommandCanExecute);
                MainWindow.CommandBindings.Add(commandBinding);
                commandBinding = new CommandBinding(AppCommands.RefreshInterfaceConnections,
                    CommandExecuted, CommandCanExecute);
                MainWindow.CommandBindings.Add(commandBinding);
                commandBinding = new CommandBinding(AppCommands.RefreshPlatformConfiguration,
                    CommandExecuted, CommandCanExecute);
                MainWindow.CommandBindings.Add(commandBinding);
                commandBinding = new CommandBinding(AppCommands.ManageRecentPlatformConfiguration,
                    CommandExecuted, CommandCanExecute);
                MainWindow.CommandBindings.Add(commandBinding);
                commandBinding = new CommandBinding(AppCommands.CreateSupportInfo,
                    CommandExecuted, CommandCanExecute);
                MainWindow.CommandBindings.Add(commandBinding);
                commandBinding = new CommandBinding(AppCommands.ClearSystem,
                    CommandExecuted, CommandCanExecute);
                MainWindow.CommandBindings.Add(commandBinding);
                commandBinding = new CommandBinding(AppCommands.OpenLogFile,
                    CommandExecuted, CommandCanExecute);
                MainWindow.CommandBindings.Add(commandBinding);
                commandBinding = new CommandBinding(torneTec.PlatformManagement.BasicControls.AppCommands.UpdateFirmware,
                            CommandExecuted, CommandCanExecute);
                MainWindow.CommandBindings.Add(commandBinding);

                // Window lifetime events drive the rest of setup and teardown: Loaded hosts
                // controls and reads settings, ContentRendered hooks transaction events, Closing
                // may veto shutdown and Closed detaches hosted controls.
                this.MainWindow.Loaded += this.MainWindow_Loaded;
                this.MainWindow.ContentRendered += this.MainWindow_ContentRendered;
                this.MainWindow.Closing += this.MainWindow_Closing;
                this.MainWindow.Closed += this.MainWindow_Closed;

                // Every binding in the window resolves against this object, which is why its
                // properties raise PropertyChanged.
                this.MainWindow.DataContext = this;

                // A new archive selection is first offered to the firmware provider before the
                // binding source is updated.
                this.MainWindow.ComboBoxCurrentArchive.SelectionChanged += this.ComboBoxCurrentArchive_SelectionChanged;

                // The dock layout model has to exist before Loaded, because ReadProductSettings
                // restores the saved layout through it.
                this.DockLayoutManagerModel = new DockLayoutManagerViewModel(this.MainWindow.DockLayoutManager1, this.MainWindow);
                this.CommandManager = new AppCommandManager(this.MainWindow);
                this.MainWindow.DockLayoutManager1.DockItemActivated += this.DockLayoutManager1_DockItemActivated;
            }
        }

        /// <summary>
        /// Keeps the help context in step with the active dock panel; with no active item the
        /// context goes back to 0. HelpManager must be set, since it is used without a check.
        /// </summary>
        private void DockLayoutManager1_DockItemActivated(object sender, DockItemActivatedEventArgs e)
        {
            if (e.Item != null)
            {
                HelpManager.DockItemHelpContextId = DockItemContextIdProvider.GetDockItemContextId(e.Item);
            }
            else
            {
                HelpManager.DockItemHelpContextId = 0;
            }
        }

        /// <summary>
        /// Assigned once in SetView; the setter raises PropertyChanged so bindings created earlier
        /// pick it up.
        /// </summary>
        public AppCommandManager CommandManager
        {
            get
            {
                return this._commandManager;
            }
            set
            {
                this._commandManager = value; OnPropertyChanged("CommandManager");
            }
        }

        /// <summary>
        /// Each known command sets Handled so WPF stops routing the query; unknown commands leave
        /// Handled false so other bindings can answer. Platform commands combine the coordinator's
        /// enabled state with the running-update lock, so RegisterPlatform, for example, is enabled
        /// only when the coordinator enables it and no update runs.
        /// </summary>
        public void CommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (e.Command == AppCommands.Exit)
            {
                e.CanExecute = !this.FirmwareUpdateRunning;
                e.Handled = true;
            }
            else if (e.Command == AppCommands.UpdateMode)
            {
                // Enabled only when Mode is not the enum's default value and no update is running.
                e.CanExecute = this.Mode != default(FirmwareManagerMode) && !this.FirmwareUpdateRunning;
                e.Handled = true;
            }
            else if (e.Command == AppCommands.RepairMode)
            {
                // Disabled while repair mode is already active, so it can't be chosen again for
                // the current mode.
                e.CanExecute = this.Mode != FirmwareManagerMode.Repair && !this.FirmwareUpdateRunning;
                e.Handled = true;
            }
            else if (e.Command == AppCommands.About)
            {
                // About stays available even while a firmware update runs.
                e.CanExecute = true;
                e.Handled = true;
            }
            else if (e.Command == AppCommands.ShowKeyboardHelp)
            {
                e.CanExecute = !this.FirmwareUpdateRunning;
                e.Handled = true;
            }
            else if (e.Command == AppCommands.Browse)
            {
                e.CanExecute = !this.FirmwareUpdateRunning;
                e.Handled = true;
            }
            else if (e.Command == AppCommands.RegisterPlatform)
            {
                // Boxing the id and passing it to Convert.ToInt32 works for any id type that
                // implements IConvertible, including enums.
                e.CanExecute = this.GetCommandEnabled(System.Convert.ToInt32((object)PlatformManagementAccess.RegisterPlatformId));
                e.CanExecute = e.CanExecute && !this.FirmwareUpdateRunning;
                e.Handled = true;
            }
            else if (e.Command == AppCommands.RefreshInterfaceConnections)
            {
                e.CanExecute = this.GetCommandEnabled(System.Convert.ToInt32((object)PlatformManagementAccess.RefreshConnectionsId));
                e.CanExecute = e.CanExecute && !this.FirmwareUpdateRunning;
                e.Handled = true;
            }
            else if (e.Command == AppCommands.RefreshPlatformConfiguration)
            {
                e.CanExecute = this.GetCommandEnabled(System.Convert.ToInt32((object)PlatformManagementAccess.DetectPlatformConfigurationId));
                e.CanExecute = e.CanExecute && !this.FirmwareUpdateRunning;
                e.Handled = true;
            }
            else if (e.Command == AppCommands.ManageRecentPlatformConfiguration)
            {
                e.CanExecute = this.GetCommandEnabled(System.Convert.ToInt32((object)PlatformManagementAccess.ShowRecentPlatformConfigurationsId));
                e.CanExecute = e.CanExecute && !this.FirmwareUpdateRunning;
                e.Handled = true;
            }
            else if (e.Command == AppCommands.CreateSupportInfo)
            {
                e.CanExecute = this.GetCommandEnabled(System.Convert.ToInt32((object)PlatformManagementAccess.RegisterPlatformId));
                e.CanExecute = e.CanExecute && !this.FirmwareUpdateRunning;
                e.Handled = true;
            }
            else if (e.Command == AppCommands.ClearSystem)
            {
                e.CanExecute = this.GetCommandEnabled(System.Convert.ToInt32((object)PlatformManagementAccess.ClearSystemId));
                e.CanExecute = e.CanExecute && !this.FirmwareUpdateRunning;
                e.Handled = true;
            }
            else if (e.Command == AppCommands.OpenLogFile)
            {
                e.CanExecute = !this.FirmwareUpdateRunning;
                e.Handled = true;
            }
            else if (e.Command == torneTec.PlatformManagement.BasicControls.AppCommands.UpdateFirmware)
            {
                // With no update control, CanExecute keeps its initial false, so the command stays
                // disabled until Loaded has hosted the control. Once the control exists, its
                // IsFirmwareUpdateEnabled flag and the running flag decide together.
                if (this._updateControl != null)
                    e.CanExecute = this._updateControl.IsFirmwareUpdateEnabled &&
                        !this.FirmwareUpdateRunning;
                e.Handled = true;
            }
            else
            {
                e.CanExecute = false;
                e.Handled = false;
            }
        }

        /// <summary>
        /// Asks the coordinator's command manager for the UI state of one command and returns only
        /// the enabled flag; the checked state, individual-enabling flag and impossibility reason
        /// are discarded.
        /// </summary>
        private bool GetCommandEnabled(int commandId)
        {
            bool isEnabled;
            int IsChecked;
            bool individualEnabling;
            string impossibilityReason;
            this.PlatformManagementAccess.Coordinator.CommandManager.OnUpdateCommandUi(
                commandId, out isEnabled, out IsChecked, out individualEnabling, out impossibilityReason);
            return isEnabled;
        }

        /// <summary>
        /// Carries out the commands that CommandCanExecute enabled. Platform commands are forwarded
        /// by id through OnCommand, which shows a wait cursor and turns failures into messages
        /// rather than letting them propagate.
        /// </summary>
        public void CommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            if (e.Command == AppCommands.Exit)
            {
                // Close raises Closing, where the platform can veto shutdown, so Exit does not
                // always end the application.
                this.MainWindow.Close();
                e.Handled = true;
            }
            else if (e.Command == AppCommands.UpdateMode)
            {
                using (new CursorHelper(System.Windows.Input.Cursors.Wait, this.MainWindow))
                {
                    this.OnCommand(System.Convert.ToInt32((object)PlatformManagementAccess.UpdateModeId));
                    this.Mode = FirmwareManagerMode.Update;
                }
                e.Handled = true;
            }
            else if (e.Command == AppCommands.RepairMode)
            {
                using (new CursorHelper(System.Windows.Input.Cursors.Wait, this.MainWindow))
                {
                    this.OnCommand(System.Convert.ToInt32((object)PlatformManagementAccess.RepairModeId));
                    // Once Mode is Repair, CommandCanExecute disables RepairMode until another
                    // mode is set.
                    this.Mode = FirmwareManagerMode.Repair;
                }
                e.Handled = true;
            }
            else if (e.Command == AppCommands.About)
            {
                this.ShowAboutBox();
                e.Handled = true;
            }
            else if (e.Command == AppCommands.ShowKeyboardHelp)
            {
                this.ShowKeyboardShortcuts();
                e.Handled = true;
            }
            else if (e.Command == AppCommands.Browse)
            {
                this.OnCommand(System.Convert.ToInt32((object)PlatformManagementAccess.BrowseId));
                e.Handled = true;
            }
            else if (e.Command == AppCommands.RegisterPlatform)
            {
                this.OnCommand(System.Convert.ToInt32((object)PlatformManagementAccess.RegisterPlatformId));
                e.Handled = true;
            }
            else if (e.Command == AppCommands.RefreshInterfaceConnections)
            {
                this.OnCommand(System.Convert.ToInt32((object)PlatformManagementAccess.RefreshConnectionsId));
                e.Handled = true;
            }
            else if (e.Command == AppCommands.RefreshPlatformConfiguration)
            {
                this.OnCommand(System.Convert.ToInt32((object)PlatformManagementAccess.DetectPlatformConfigurationId));
                e.Handled = true;
            }
            else if (e.Command == AppCommands.ManageRecentPlatformConfiguration)
            {
                this.OnCommand(System.Convert.ToInt32(torneTec.InterfaceDefinitions.PlatformManagement.CommandId.ShowRecentPlatformConfigurations));
                e.Handled = true;
            }
            else if (e.Command == AppCommands.CreateSupportInfo)
            {
                this.OnCommand(System.Convert.ToInt32((object)CommandID.CreateSupportInfo));
                e.Handled = true;
            }
            else if (e.Command == AppCommands.ClearSystem)
            {
                this.OnCommand(System.Convert.ToInt32((object)PlatformManagementAccess.ClearSystemId));
                e.Handled = true;
            }
            else if (e.Command == AppCommands.OpenLogFile)
            {
                this.ShowLogFileContents();
                e.Handled = true;
            }
            else if (e.Command == torneTec.PlatformManagement.BasicControls.AppCommands.UpdateFirmware)
            {
                // Opens a modal progress window owned by the main window. Its model runs
                // ObserveFirmwareOperation as the background task, which starts the update and
                // reports progress back.
                var window = new ProgressWindow()
                {
                    Owner = this.MainWindow,
                    WindowStartupLocation = WindowStartupLocation.CenterOwner
                };
                var viewModel = new ProgressWindowModel(window);
                viewModel.BackgroundTask = this.ObserveFirmwareOperation;
                viewModel.WindowTitle = "Performing firmware update...";
                // _firmwareControl is set only in MainWindow_Loaded. This branch can only run
                // after that, because CommandCanExecute keeps the command disabled while no update
                // control exists.
                var firmwareControl = this._firmwareControl.DataContext as torneTec.PlatformManagement.BasicControls.Controls.UpdateFirmware.UpdateFirmwareControlViewModel;
                if(firmwareControl != null)
                {
                    var selectedFirmwareCount = firmwareControl.GetSelectedFirmwareItems().Count();
                    // Sub-progress is shown only when several firmware items are selected: 3
                    // selected items enable it, 1 does not. If the control's data context is not
                    // the expected view model, the flag keeps the model's default.
                    viewModel.IsSubProgressEnabled = selectedFirmwareCount > 1;
                }
                // ShowDialog blocks until the progress window closes, so the command counts as
                // handled only after the update dialog is done.
                window.ShowDialog();

                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// All coordinator commands pass through here. Any exception becomes a UniversalError
        /// message carrying the exception text, so callers never see the failure.
        /// </summary>
        private void OnCommand(int id)
        {
            using (new CursorHelper(System.Windows.Input.Cursors.Wait, this.MainWindow))
            {
                try
                {
                    this.PlatformManagementAccess.Coordinator.CommandManager.OnCommand(id);
                    return;
                }
                catch (Exception ex)
                {
                    this.MessageWrapper.Submit(new UniversalError(ex.Message));
                    return;
                }
            }
        }

        public DockLayoutManagerViewModel DockLayoutManagerModel
        {
            get
            {
                return this._dockLayoutManagerModel;
            }
            set
            {
                this._dockLayoutManagerModel = value; OnPropertyChanged("DockLayoutManagerViewModel");
            }
        }

        /// <summary>
        /// The view model is built around the view and not kept here; the viewer is modal and owned
        /// by the main window.
        /// </summary>
        private void ShowLogFileContents()
        {
            var view = new LogFileViewer();
            var viewModel = new LogFileViewerModel(view);
            view.Owner = this.MainWindow;
            view.ShowDialog();
        }

        private void ShowKeyboardShortcuts()
        {
            var dlg = new KeyboardShortcutWindow() { Owner = this.MainWindow };
            var model = new KeyboardShortcutModel(dlg);
            dlg.ShowDialog();
        }

        private void ShowAboutBox()
        {
            AboutBox dlg = new AboutBox() { Owner = this.MainWindow };
            AboutBoxModel model = new AboutBoxModel(dlg);
            dlg.ShowDialog();
        }

        /// <summary>
        /// Called from the recent-files menu. The feature is looked up under the
        /// UpdateFirmwareProvider2 key but must implement IUpdateFirmwareProvider3, or nothing
        /// happens. Only ArgumentException is reported as a message; any other exception reaches
        /// the caller.
        /// </summary>
        public void SetCurrentArchive(string file)
        {
            using (new CursorHelper(System.Windows.Input.Cursors.Wait, this.MainWindow))
            {
                var firmwareProvider = PlatformManagementAccess.Coordinator.FeatureManager.GetFeature(PlatformManagementConstants.UpdateFirmwareProvider2)
                    as IUpdateFirmwareProvider3;
                if (firmwareProvider != null)
                {
                    try
                    {
                        firmwareProvider.SetCurrentArchive(file);
                    }
                    catch (ArgumentException ex)
                    {
                        Instance.MessageWrapper.Submit(new UniversalError(ex.Message));
                    }
                }
            }
        }

        /// <summary>
        /// Reads the recent-file list, stored as a count plus entries named file_0 to
        /// file_{count-1}. Empty entries are skipped, so a stored count of 3 with an empty file_1
        /// gives two files, and the next save writes a count of 2. Each Add rebuilds the menu.
        /// </summary>
        private void ReadProductSettings()
        {
            var count = this.ReadSettings.ReadInt32("FirmwareManager\\Settings\\RecentFiles",
                            "RecentFilesCount", 0);
            for (int i = 0; i < count; i++)
            {
                string item = string.Format("file_{0}", i);
                string value = this.ReadSettings.ReadString("FirmwareManager\\Settings\\RecentFiles", item, string.Empty);
                if (!string.IsNullOrEmpty(value))
                {
                    this.RecentFiles.Add(value);
                }
            }

            // Read window settings
            this.WindowSettingsModel.Height = Settings.Default.WindowHeight;
            this.WindowSettingsModel.Width = Settings.Default.WindowWidth;
            this.WindowSettingsModel.Left = Settings.Default.WindowLeft;
            this.WindowSettingsModel.Top = Settings.Default.WindowTop;
            this.WindowSettingsModel.State = (WindowState)Settings.Default.WindowState;
            this.WindowSettingsModel.IsRibbonMinimized = Settings.Default.IsRibbonMinimized;
            this.WindowSettingsModel.RibbonAutoHideMode = Settings.Default.RibbonAutoHideMode;
            this.WindowSettingsModel.SplashWindowLeft = Settings.Default.SplashWindowLeft;
            this.WindowSettingsModel.SplashWindowTop = Settings.Default.SplashWindowTop;
            // The layout is restored only when a saved file exists, so the first start keeps the
            // layout the window was created with.
            string file = Path.Combine(this._envAcc.ApplicationSettingsPath, "DockLayout.xml");
            if (File.Exists(file))
            {
                this.DockLayoutManagerModel.RestoreLayout(file);
            }
        }

        /// <summary>
        /// Does the reverse of ReadProductSettings. It writes the count first and then every entry
        /// in list order, and index 0 holds the most recent archive. Only OverflowException is
        /// caught; any other exception propagates to the Closing handler.
        /// </summary>
        private void WriteProductSettings()
        {
            try
            {
                if (this.InitializationFailed == false)
                {
                    this.WriteSettings.WriteInt32("FirmwareManager\\Settings\\RecentFiles", "RecentFilesCount", this.RecentFiles.Count);
                    for (int i = 0; i < RecentFiles.Count; i++)
                    {
                        var item = string.Format("file_{0}", i);
                        this.WriteSettings.WriteString("FirmwareManager\\Settings\\RecentFiles", item, RecentFiles[i]);
                    }

                    // Write window settings.
                    Settings.Default.WindowHeight = this.WindowSettingsModel.Height;
                    Settings.Default.WindowWidth = this.WindowSettingsModel.Width;
                    Settings.Default.WindowLeft = this.WindowSettingsModel.Left;
                    Settings.Default.WindowTop = this.WindowSettingsModel.Top;
                    Settings.Default.WindowState = (int)this.WindowSettingsModel.State;
                    Settings.Default.IsRibbonMinimized = this.WindowSettingsModel.IsRibbonMinimized;
                    Settings.Default.RibbonAutoHideMode = this.WindowSettingsModel.RibbonAutoHideMode;
                    Settings.Default.SplashWindowLeft = this.WindowSettingsModel.SplashWindowLeft;
                    Settings.Default.SplashWindowTop = this.WindowSettingsModel.SplashWindowTop;
                    // Persists only the Settings.Default values; the recent-file store is saved
                    // separately by the caller through WriteSettings.Save.
                    Settings.Default.Save();
                    string file = Path.Combine(this._envAcc.ApplicationSettingsPath, "DockLayout.xml");
                    this.DockLayoutManagerModel.SaveLayout(file);
                }
            }
            catch (System.OverflowException)
            {
                // Ignore this issue. Normal shutdown is progressed.
            }
        }

        /// <summary>
        /// Called on the UI thread from the transaction handlers: enabling the GUI clears the
        /// running flag and disabling it sets the flag.
        /// </summary>
        private void EnableGui(bool enable)
        {
            this.FirmwareUpdateRunning = !enable;
        }

        /// <summary>
        /// CommandCanExecute reads this flag; PropertyChanged lets bindings react to it as well.
        /// </summary>
        public bool FirmwareUpdateRunning
        {
            get
            {
                return this._firmwareUpdateRunning;
            }
            set
            {
                this._firmwareUpdateRunning = value; OnPropertyChanged("FirmwareUpdateRunning");
            }
        }

        /// <summary>
        /// Raises PropertyChanged only when the value actually changes.
        /// </summary>
        public string SelectedArchiveFile
        {
            get { return this._selectedArchiveFile; }
            set
            {
                if (value != this._selectedArchiveFile)
                {
                    this._selectedArchiveFile = value;
                    OnPropertyChanged("SelectedArchiveFile");
                }
            }
        }

        public object FirmwareProvider
        {
            get
            {
                return this._firmwareProvider;
            }
            set
            {
                this._firmwareProvider = value; OnPropertyChanged("FirmwareProvider");
            }
        }

        public XGrid PropertyGrid
        {
            get
            {
                return this._propertyGrid;
            }
            set
            {
                this._propertyGrid = value; OnPropertyChanged("PropertyGrid");
            }
        }

        /// <summary>
        /// Raises no change notification; it is assigned once in Initialize before the window
        /// loads.
        /// </summary>
        public PlatformManagementAccess PlatformManagementAccess
        {
            get { return this._platformManagementAccess; }
            set { this._platformManagementAccess = value; }
        }

        public HelpManager HelpManager
        {
            get { return this._helpManager; }
            set { this._helpManager = value; OnPropertyChanged("HelpManager"); }
        }

        public MessageWrapper MessageWrapper
        {
            get { return this._messageWrapper; }
        }

        public ISpServiceProvider ServiceProvider
        {
            get { return this._serviceProvider; }
        }

        public ResourceManager ResourceManager
        {
            get { return this._resourceManager; }
        }

        public ObservableCollection<string> RecentFiles
        {
            get { return this._recentFiles; }
        }

        public ObservableCollection<MenuItem> RecentFilesMenuItems
        {
            get { return this._recentFilesMenuItems; }
        }

        /// <summary>
        /// Set by the caller; when true, closing skips WriteProductSettings' writes.
        /// </summary>
        public bool InitializationFailed
        {
            get { return this._initializationFailed; }
            set { this._initializationFailed = value; }
        }

        public MainWindow MainWindow
        {
            get { return this._mainWindow; }
            // Only SetView assigns the window, and only when none is set yet.
            private set { this._mainWindow = value; }
        }

        public bool IsLogExpanderExpanded
        {
            get { return this._isLogExpanderExpanded; }
            set
            {
                if (value != this._isLogExpanderExpanded)
                {
                    this._isLogExpanderExpanded = value;
                    OnPropertyChanged("IsLogExpanderExpanded");
                }
            }
        }

        public bool IsPlatformExpanderExpanded
        {
            get { return this._isPlatformExpanderExpanded; }
            set
            {
                if (value != this._isPlatformExpanderExpanded)
                {
                    this._isPlatformExpanderExpanded = value;
                    OnPropertyChanged("IsPlatformExpanderExpanded");
                }
            }
        }

        /// <summary>
        /// Raises PropertyChanged on every assignment, even when the value stays the same.
        /// </summary>
        public FirmwareManagerMode Mode
        {
            get { return this._mode; }
            set
            {
                this._mode = value;
                OnPropertyChanged("Mode");
            }
        }


        public torneTec.Common.Configuration.IReadSettings ReadSettings
        {
            get { return this._readSettings; }
        }

        public torneTec.Common.Configuration.IWriteSettings WriteSettings
        {
            get { return this._writeSettings; }
        }

        /// <summary>
        /// Written by the provider's progress events and read by ObserveFirmwareOperation's polling
        /// loop, which stops once it reaches 100.
        /// </summary>
        public int FirmwareUpdateProgress
        {
            get{ return this._firmwareUpdateProgress; }
            set
            {
                this._firmwareUpdateProgress = value;
                OnPropertyChanged("FirmwareUpdateProgress");
            }
        }

        public int FirmwareUpdateSubProgress
        {
            get{ return _firmwareUpdateSubProgress; }
            set
            {
                _firmwareUpdateSubProgress = value;
                OnPropertyChanged("FirmwareUpdateSubProgress");
            }
        }

        public UpdateFirmwareControl FirmwareControl
        {
            get { return _firmwareControl; }
        }

        public string ProgressDescription
        {
            get { return _progressDescription; }
            set
            {
                _progressDescription = value;
                OnPropertyChanged("ProgressDescription");
            }
        }

        #region Private methods
        /// <summary>
        /// Handles the selection before it reaches the binding source. The new SelectedItem is read
        /// through the binding's target property and offered to the provider, and the source is
        /// updated only if the provider accepts the archive. Non-string selections, or a provider
        /// without IUpdateFirmwareProvider3, leave both source and target as they are.
        /// </summary>
        private void ComboBoxCurrentArchive_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (comboBox != null)
            {
                var expression = comboBox.GetBindingExpression(System.Windows.Controls.Primitives.Selector.SelectedItemProperty);
                if (expression != null)
                {
                    var property = comboBox.GetValue(expression.TargetProperty) as string;
                    if (property != null)
                    {
                        var firmwareProvider = PlatformManagementAccess.Coordinator.FeatureManager.GetFeature(PlatformManagementConstants.UpdateFirmwareProvider2)
                            as IUpdateFirmwareProvider3;

                        if (firmwareProvider != null)
                        {
#pragma warning disable CA1031
                            try
                            {
                                firmwareProvider.SetCurrentArchive(property);
                                // Pushes the accepted archive into the bound property only after
                                // the provider has switched archives.
                                expression.UpdateSource();
                            }
                            catch (ArgumentException)
                            {
                                expression.UpdateTarget();
                                // The update of current firmware archive failed due to wrong file format.
                                // Therewith the gui selection will be resetted and shows the previous firmware archive.
                            }
#pragma warning restore CA1031
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reacts only to local transactions of the firmware update function. On Started,
        /// Dispatcher.Invoke runs EnableGui(false) on the UI thread and blocks the raising thread
        /// until it has run.
        /// </summary>
        private void tsEvents_TransactionStateChanging(object sender, TransactionStateEventArgs e)
        {
            if (e.Transaction == TransactionType.UpdateFirmwareFkt && e.IsLocalTransaction)
            {

                if (e.NewValue == TransactionState.Started)
                {
                    this.MainWindow.Dispatcher.Invoke(new Action<bool>(EnableGui), false);
                }
            }
        }

        private void tsEvents_TransactionStateChanged(object sender, TransactionStateEventArgs e)
        {
            if (e.Transaction == TransactionType.UpdateFirmwareFkt && e.IsLocalTransaction)
            {
                // A normal finish and an abort both unlock the GUI, so an interrupted update does
                // not leave the commands disabled.
                if (e.NewValue == TransactionState.Finished || e.NewValue == TransactionState.Aborted)
                {
                    this.MainWindow.Dispatcher.Invoke(new Action<bool>(EnableGui), true);
                }
            }
        }

        /// <summary>
        /// Undoes what MainWindow_Loaded attached: the help handler and the property grid and
        /// navigator placed in their hosts.
        /// </summary>
        private void MainWindow_Closed(object sender, EventArgs e)
        {
            this.PropertyGrid.HelpRequest -= this.PropertyGrid_HelpRequest;
            this.MainWindow.PropertyGridHost.Child = null;
            this.MainWindow.NavigatorHost.Child = null;
            // upper references must be zero, so that GC can collect
            this.MainWindow.CommandBindings.Clear();
        }

        /// <summary>
        /// The platform decides whether shutdown may go ahead. Only then are the settings written
        /// and saved, the four provider events detached and the platform access disposed. If it
        /// refuses, the close is cancelled and nothing is written.
        /// </summary>
        private void MainWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.PlatformManagementAccess.ShutDownRequest())
            {
                this.WriteProductSettings();
                (this.WriteSettings as torneTec.Common.Configuration.WriteSettings).Save();
                // Looked up as IUpdateFirmwareProvider2, the same interface used for subscribing
                // in MainWindow_Loaded, so the same four handlers are removed.
                var firmwareProvider = PlatformManagementAccess.Coordinator.FeatureManager.GetFeature(PlatformManagementConstants.UpdateFirmwareProvider2)
                        as IUpdateFirmwareProvider2;

                if (firmwareProvider != null)
                {
                    firmwareProvider.CurrentArchiveChanged -= this.firmwareProvider_CurrentArchiveChanged;
                    firmwareProvider.FirmwareOperationStarted -= this.firmwareProvider_FirmwareOperationStarted;
                    firmwareProvider.FirmwareOperationFinished -= this.firmwareProvider_FirmwareOperationFinished;
                    firmwareProvider.FirmwareOperationProgressed -= this.firmwareProvider_FirmwareOperationProgressed;
                }
                this.PlatformManagementAccess.Dispose();
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Transaction events are hooked only if the feature manager implements
        /// ITransactionStateEvents; otherwise no transaction ever sets FirmwareUpdateRunning.
        /// </summary>
        private void MainWindow_ContentRendered(object sender, EventArgs e)
        {
            ITransactionStateEvents transactionEvents = this.PlatformManagementAccess.Coordinator.FeatureManager as ITransactionStateEvents;
            if (transactionEvents != null)
            {
                transactionEvents.TransactionStateChanging +=
                    new EventHandler<TransactionStateEventArgs>(this.tsEvents_TransactionStateChanging);
                transactionEvents.TransactionStateChanged +=
                    new EventHandler<TransactionStateEventArgs>(this.tsEvents_TransactionStateChanged);
            }
        }

        /// <summary>
        /// Runs under the app-starting cursor. It reads saved settings first, which needs the dock
        /// layout model from SetView, and then hosts the property grid and navigator, which come
        /// from Initialize.
        /// </summary>
        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            using (new CursorHelper(Cursors.AppStarting, this.MainWindow))
            {
                if (this.HelpManager != null)
                {
                    // The help manager gets the same message wrapper, so its messages go through
                    // the shared wrapper too.
                    this.HelpManager.MessageWrapper = this.MessageWrapper;
                }

                this.ReadProductSettings();
                this.MainWindow.PropertyGridHost.Child = this.PropertyGrid;
                this.PropertyGrid.Dock= System.Windows.Forms.DockStyle.None;
                this.PropertyGrid.HelpRequest += this.PropertyGrid_HelpRequest;
                this.MainWindow.NavigatorHost.Child =
                    this.PlatformManagementAccess.NavigatorContainer;
                var firmwareProvider = PlatformManagementAccess.Coordinator.FeatureManager.GetFeature(PlatformManagementConstants.UpdateFirmwareProvider2)
                    as IUpdateFirmwareProvider2;
                if (firmwareProvider != null)
                {
                    this.FirmwareProvider = firmwareProvider;
                    // Only an UpdateFirmwareControl is hosted. Any other control type leaves both
                    // control fields null and the provider events unsubscribed, which keeps the
                    // UpdateFirmware command disabled.
                    _firmwareControl = firmwareProvider.Control as UpdateFirmwareControl;
                    if (_firmwareControl != null)
                    {
                        _updateControl = _firmwareControl;
                        this.MainWindow.UpdateHost.Children.Add(_firmwareControl);
                        Grid.SetRow(_firmwareControl, 0);
                        // The title shows an archive here only if one is already current at
                        // startup; later changes arrive through
                        // firmwareProvider_CurrentArchiveChanged.
                        if (!String.IsNullOrEmpty(firmwareProvider.CurrentArchiveName))
                        {
                            this.MainWindow.Title = string.Format("{0} - {1}",
                                    Resources.ComponentName, firmwareProvider.CurrentArchiveName);
                        }

                        firmwareProvider.CurrentArchiveChanged += this.firmwareProvider_CurrentArchiveChanged;
                        firmwareProvider.FirmwareOperationStarted += this.firmwareProvider_FirmwareOperationStarted;
                        firmwareProvider.FirmwareOperationFinished += this.firmwareProvider_FirmwareOperationFinished;
                        firmwareProvider.FirmwareOperationProgressed += this.firmwareProvider_FirmwareOperationProgressed;
                    }
                }
            }
        }
        #endregion Private methods

        /// <summary>
        /// Runs on the dispatcher thread, queued by ObserveFirmwareOperation. It returns true only
        /// when a provider with IUpdateFirmwareProvider exists and UpdateFirmware(null) returns
        /// without throwing; any exception is swallowed and gives false.
        /// </summary>
        private bool UpdateFirmware()
        {
            var retVal = false;
            var firmwareProvider = this.PlatformManagementAccess.Coordinator.FeatureManager
                .GetFeature(PlatformManagementConstants.UpdateFirmwareProvider2) as IUpdateFirmwareProvider;
            if (firmwareProvider != null)
            {
                try
                {
                    firmwareProvider.UpdateFirmware(null);
                    retVal = true;
                }
#pragma warning disable CA1031
                catch (Exception)
                {
                }
#pragma warning restore CA1031
            }
            return retVal;
        }

        /// <summary>
        /// Runs as the progress window's background task and polls every 250 ms. It must not run on
        /// the dispatcher thread, because the update is queued there with BeginInvoke and could
        /// never start while this loop sleeps. The first report is (0, (-1, description)); after a
        /// progress event with 40 and 75 the next one is (40, (75, text)).
        /// </summary>
        private bool ObserveFirmwareOperation(Action<double, Tuple<double, string>> progressFunctor)
        {
            var result = this.MainWindow.Dispatcher.BeginInvoke(new Func<bool>(this.UpdateFirmware));
            // Resetting the shared progress stops a value of 100 left from an earlier update from
            // ending the loop after its first pass.
            this.FirmwareUpdateProgress = 0;
            var progress = 0;
            var subProgress = -1;
            // The loop ends when the reported progress reaches 100 or the queued update is no
            // longer pending or executing, whichever happens first.
            while (progress < 100 && (result.Status == System.Windows.Threading.DispatcherOperationStatus.Pending ||
                result.Status == System.Windows.Threading.DispatcherOperationStatus.Executing))
            {
                progressFunctor(System.Convert.ToDouble(progress), new Tuple<double, string>(System.Convert.ToDouble(subProgress), this.ProgressDescription));
                System.Threading.Thread.Sleep(250);
                // Read FirmwareUpdateProgress
                progress = this.FirmwareUpdateProgress;
                subProgress = this.FirmwareUpdateSubProgress;
            }
            // Result holds the boxed bool from UpdateFirmware; object.Equals gives false for a
            // null result instead of throwing.
            return object.Equals(result.Result, true);
        }

        #region Firmware operation events
        /// <summary>
        /// The progress events fill the shared fields that the polling loop reads; Finished sets
        /// 100, which ends that loop.
        /// </summary>
        private void firmwareProvider_FirmwareOperationStarted(object sender, EventArgs e)
        {
            this.FirmwareUpdateProgress = 0;
            this.ProgressDescription = "Starting";
        }

        private void firmwareProvider_FirmwareOperationFinished(object sender, EventArgs e)
        {
            this.FirmwareUpdateProgress = 100;
            this.ProgressDescription = "Finished";
        }

        private void firmwareProvider_FirmwareOperationProgressed(
            object sender, FirmwareProgressedEventArgs e)
        {
            // Values are copied as the provider reports them, without range checks.
            this.FirmwareUpdateProgress = e.TotalProgress;
            this.FirmwareUpdateSubProgress = e.SubProgress;
            this.ProgressDescription = e.Description;
        }

        /// <summary>
        /// Updates the window title and moves the current archive to the top of the recent-file
        /// list.
        /// </summary>
        private void firmwareProvider_CurrentArchiveChanged(
            object sender, EventArgs e)
        {
            var firmwareProvider = sender as IUpdateFirmwareProvider2;
            if (firmwareProvider != null)
            {
                // TrimEnd drops the separator when no archive is set: a component name X with an
                // empty archive name gives "X - ", trimmed to "X". Trailing dashes or spaces in
                // the archive name itself are trimmed too.
                this.MainWindow.Title = string.Format("{0} - {1}",
                    Resources.ComponentName, firmwareProvider.CurrentArchiveName).TrimEnd('-', ' ');

                // Update Recent File.
                if (System.IO.File.Exists(firmwareProvider.CurrentArchiveName))
                {
                    // Only files that exist on disk enter the list. A new archive is appended and
                    // then moved to index 0, so the list stays newest first: with [a, b, c] and c
                    // current it becomes [c, a, b].
                    if (!this.RecentFiles.Contains(firmwareProvider.CurrentArchiveName))
                    {
                        this.RecentFiles.Add(firmwareProvider.CurrentArchiveName);
                    }

                    // Move 
                    int nIndex = this.RecentFiles.IndexOf(firmwareProvider.CurrentArchiveName);
                    // An archive already at index 0 needs no move; each Move triggers another menu
                    // rebuild.
                    if (nIndex > 0)
                        this.RecentFiles.Move(nIndex, 0);

                    // Remove too big older entries.
                    for (int i = this.RecentFiles.Count - 1; i >= this._maxRecentFiles; i--)
                    {
                        // Trims from the end down to the cap: 10 entries plus a new archive make
                        // 11, the new one moves to the front, and the entry at index 10, the
                        // oldest, is removed.
                        this.RecentFiles.RemoveAt(i);
                    }
                }
            }
        }
        #endregion Firmware operation events

        #region Integration of HelpManager and PropertyGrid
        /// <summary>
        /// Only positive help ids open a topic; 0 or negative ids from the grid are ignored.
        /// HelpManager is used without a null check.
        /// </summary>
        private void PropertyGrid_HelpRequest(object sender, HelpRequestEventArgs e)
        {
            if (e.HelpID > 0)
            {
                this.HelpManager.DisplayHelp(e.HelpID, "FirmwareManager");
            }
        }
        #endregion Integration of HelpManager and PropertyGrid

        #region MRU Handling
        /// <summary>
        /// Rebuilds every menu item on any change to the recent-file list, so labels and numbers
        /// always follow the list order. Labels are numbered from 1 and shortened from the left:
        /// parent folders are prepended until the text reaches 50 characters, and any skipped
        /// leading segments are replaced by the path root followed by "...".
        /// </summary>
        private void _recentFiles_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            this.RecentFilesMenuItems.Clear();
            // Update
            foreach (var item in this.RecentFiles)
            {
                var offset = 1;
                // Reversing the segments puts the file name first, so parent folders can be
                // prepended one at a time.
                var split = Enumerable.Reverse(item.Split('\\'));
                var result = split.First();
                // For C:\a\b\fw.zip, the segments fw.zip, b, a and C: are all prepended because
                // the text stays under 50 characters. Offset then equals the segment count, so no
                // ellipsis is added, and the first entry reads "1 C:\a\b\fw.zip".
                while (result.Length < 50 && offset < split.Count())
                {
                    result = string.Format("{0}\\{1}", split.ElementAt(offset++), result);
                }
                // Some leading segments were left out, so the root and an ellipsis mark the gap,
                // as in C:\...\folder\file.
                if (offset < split.Count())
                {
                    result = string.Format("{0}...\\{1}", Path.GetPathRoot(item), result);
                }
                // The number comes from IndexOf, which gives the position of the first entry equal
                // to this path.
                result = string.Format("{0} {1}", this.RecentFiles.IndexOf(item) + 1, result);
                MenuItem menuItem = new MenuItem();
                menuItem.Header = result;
                // Tag keeps the full path for the click handler, while Header shows the shortened
                // label and the tooltip shows the full path.
                menuItem.Tag = item;
                menuItem.ToolTip = item;
                menuItem.Click += this._menuItem_Click;
                this.RecentFilesMenuItems.Add(menuItem);
            }
        }

        /// <summary>
        /// Opens the archive stored in the clicked item's Tag; an item without a path does nothing,
        /// and the click is marked handled either way.
        /// </summary>
        private void _menuItem_Click(object sender, RoutedEventArgs e)
        {
            var menuItem = e.Source as MenuItem;
            if (menuItem != null)
            {
                var item = menuItem.Tag as string;
                if (!string.IsNullOrEmpty(item))
                {
                    this.SetCurrentArchive(item);
                }
            }
            e.Handled = true;
        }
        #endregion MRU handling

        /// <summary>
        /// Property names are passed as string literals, so renaming a property also means changing
        /// the literal its setter passes.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Calls the base first and then checks Disposed, so the cleanup below runs only while the
        /// base class still reports not disposed. Service registrations are removed only after a
        /// complete Initialize; the message wrapper and property grid are disposed and cleared in
        /// either case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (!this.Disposed)
            {
                if (this._isInitialized)
                {
                    this._platformManagementAccess?.Dispose();
                    this._platformManagementAccess = null;
                    ServiceProvider.UnregisterService(typeof(IReadSettings).GUID);
                    ServiceProvider.UnregisterService(typeof(IWriteSettings).GUID);
                    ServiceProvider.UnregisterService(typeof(ISpServiceProvider).GUID);
                    ServiceProvider.UnregisterService(typeof(IHelpManager).GUID);
                    ServiceProvider.UnregisterService(typeof(IXGrid).GUID);
                }
                this._messageWrapper.Dispose();
                this._messageWrapper = null;
                this._propertyGrid?.Dispose();
                this._propertyGrid = null;
            }
        }

        /// <summary>
        /// Marshals to the UI thread with Dispatcher.Invoke, so Windows Forms code on any thread
        /// can read the owner handle; MainWindow must already be set by SetView.
        /// </summary>
        public IntPtr Handle
        {
            get
            {
                return this.MainWindow.Dispatcher.Invoke(new Func<IntPtr>(this.GetHandle));
            }
        }

        /// <summary>
        /// WindowInteropHelper.Handle is zero until the WPF window has created its native window.
        /// </summary>
        private IntPtr GetHandle()
        {
            var interop = new System.Windows.Interop.
                WindowInteropHelper(this.MainWindow);
            return interop.Handle;
        }
    }
}
