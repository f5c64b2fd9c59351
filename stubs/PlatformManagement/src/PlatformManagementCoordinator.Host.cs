using System;
using System.Collections.Generic;
using torneTec.InterfaceDefinitions.PlatformManagement;

// Stand-in for the product's platform management (see PlatformManagementCoordinator.cs): the side
// that a GUI host (the firmware manager GUI) drives: product context, menu/toolbar/window hooks,
// start-up and shut-down, its commands and the transaction state events. Features are those
// registered with AddFeature; connecting the components adds the firmware update feature
// (UpdateFirmwareProvider), which the update/repair mode and browse commands reach.
namespace torneTec.PlatformManagement
{
    public partial class PlatformManagementCoordinator : ICommandManager, ITransactionStateEvents
    {
        private readonly Dictionary<string, object> features = new Dictionary<string, object>();
        private bool connected;

        public event EventHandler<TransactionStateEventArgs> TransactionStateChanging;
        public event EventHandler<TransactionStateEventArgs> TransactionStateChanged;

        public string ProductContext { get; private set; }
        public IWindowFactory WindowFactory { get; set; }
        public IMenuResource MenuManager { get; set; }
        public IToolbarResource ToolbarManager { get; set; }
        public ICommandManager CommandManager => this;
        public bool IsShuttingDown { get; private set; }

        public void SetProductContext(string hostMapName)
        {
            ProductContext = hostMapName;
        }

        public void AddFeature(string name, object feature)
        {
            features[name] = feature;
        }

        public object GetFeature(string name) => features.TryGetValue(name, out object feature) ? feature : null;

        /// <summary>Connects the platform management components (after <see cref="Connect"/> registered the platforms).</summary>
        public bool ConnectToOtherComponents()
        {
            AddFeature(PlatformManagementConstants.UpdateFirmwareProvider2, new UpdateFirmwareProvider(this));
            connected = true;
            return true;
        }

        /// <summary>Adds the platform management's menus and toolbar through the host's resource hooks.</summary>
        public bool InsertGuiElements()
        {
            if (MenuManager != null)
            {
                foreach (MenuId menu in Enum.GetValues(typeof(MenuId)))
                {
                    MenuManager.AddMenuResource((int)menu);
                }
            }
            ToolbarManager?.AddToolbarResource2((int)ToolbarId.PlatformToolbar, 0);
            WindowFactory?.CreateWindow("Platforms");
            return true;
        }

        /// <summary>The start-up succeeded once the components are connected.</summary>
        public bool StartupCompleted() => connected;

        /// <summary>Shut-down is refused while a transaction holds platforms.</summary>
        public bool ShutDownRequest() => reserved.Count == 0;

        public void StartShutDown()
        {
            IsShuttingDown = true;
        }

        public void RemoveGUIElements()
        {
            WindowFactory = null;
            MenuManager = null;
            ToolbarManager = null;
        }

        public void RemoveComponentConnections()
        {
            features.Clear();
        }

        public void Disconnect()
        {
            platforms.Clear();
            connected = false;
        }

        public void OnUpdateCommandUi(int commandId, out bool isEnabled, out int isChecked, out bool individualEnabling, out string impossibilityReason)
        {
            isChecked = 0;
            individualEnabling = false;
            impossibilityReason = string.Empty;
            switch ((CommandId)commandId)
            {
                case CommandId.RefreshPlatformConfiguration:
                case CommandId.RegisterPlatform:
                case CommandId.ManageRecentPlatformConfiguration:
                case CommandId.RefreshInterfaceConnections:
                    isEnabled = connected && reserved.Count == 0;
                    break;
                case CommandId.CreateSupportInfo:
                case CommandId.ClearSystem:
                    isEnabled = connected && reserved.Count == 0 && platforms.Count > 0;
                    break;
                default:
                    isEnabled = connected;
                    break;
            }
            if (!isEnabled)
            {
                impossibilityReason = connected ? "Platforms are in use." : "The platform management is not connected.";
            }
        }

        /// <summary>
        /// Refresh commands read the settings file again; clearing the system unregisters all platforms;
        /// the mode commands and browse go to the firmware update feature.
        /// </summary>
        public void OnCommand(int commandId)
        {
            switch ((CommandId)commandId)
            {
                case CommandId.RefreshPlatformConfiguration:
                case CommandId.RefreshInterfaceConnections:
                case CommandId.RegisterPlatform:
                    RefreshPlatforms();
                    break;
                case CommandId.ClearSystem:
                    platforms.Clear();
                    break;
                case CommandId.UpdateMode:
                case CommandId.RepairMode:
                    ((UpdateFirmwareProvider)GetFeature(PlatformManagementConstants.UpdateFirmwareProvider2)).RepairMode = commandId == (int)CommandId.RepairMode;
                    break;
                case CommandId.BrowseArchive:
                    using (var dialog = new System.Windows.Forms.OpenFileDialog { Filter = "Firmware archives (*.arc)|*.arc" })
                    {
                        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            ((UpdateFirmwareProvider)GetFeature(PlatformManagementConstants.UpdateFirmwareProvider2)).SetCurrentArchive(dialog.FileName);
                        }
                    }
                    break;
            }
        }

        private void RaiseTransactionState(TransactionType type, TransactionState state, Action change)
        {
            var args = new TransactionStateEventArgs(type, state, true);
            TransactionStateChanging?.Invoke(this, args);
            change();
            TransactionStateChanged?.Invoke(this, args);
        }
    }
}
