using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using torneTec.Common.Automation;
using torneTec.PlatformManagement;
using torneTec.PlatformManagement.Foundation.Utils;
using torneTec.InterfaceDefinitions.PlatformManagement;

namespace torneTec.FirmwareManager.Gui
{
    /// <summary>
    /// Implementation for the PlatformManagement Access.
    /// </summary>
    public sealed class PlatformManagementAccess : DisposableClass
    {
        private PlatformManagementCoordinator coordinator;
        private NavigatorContainer navigatorHelper;
        private NavigatorContainerFactory windowFactory;
        private STAInvoker invoker;

        /// <summary>
        /// Initializes a new instance of the <see cref="PlatformManagementAccess"/> class.
        /// </summary>
        public PlatformManagementAccess(ResourceManager resourceManager)
        {
            this.navigatorHelper = new NavigatorContainer();

            // Instantiate the PM coordinator
            this.coordinator = new PlatformManagementCoordinator();

            // set product context
            string hostMapName = "FwManagerGui";
            // The product context is set before the window factory and menu managers are attached.
            this.coordinator.SetProductContext(hostMapName);

            // Create the window factory (NavigatorContainerFactory is designed for VS communication interface)
            this.windowFactory = new NavigatorContainerFactory(() => this.navigatorHelper);
            // The factory hands out the single NavigatorContainer created above, so every window
            // request shares that one panel.
            this.coordinator.WindowFactory = this.windowFactory;

            // inject icon handling and resource manager
            this.coordinator.MenuManager = resourceManager;
            this.coordinator.ToolbarManager = resourceManager;

            // STA invoker
            this.invoker = new STAInvoker();
        }

        /// <summary>Ids of the platform management commands that the GUI's commands run (see <see cref="CommandID"/>).</summary>
        public static int RegisterPlatformId => CommandID.RegisterPlatform;
        public static int RefreshConnectionsId => CommandID.RefreshInterfaceConnections;
        public static int DetectPlatformConfigurationId => CommandID.RefreshPlatforms;
        public static int ShowRecentPlatformConfigurationsId => CommandID.ManagePlatforms;
        public static int ClearSystemId => CommandID.ClearSystem;
        public static int UpdateModeId => CommandID.UpdateMode;
        public static int RepairModeId => CommandID.RepairMode;
        public static int BrowseId => CommandID.BrowseArchive;

        /// <summary>
        /// Registers the platforms (first start-up step, run by the splash window).
        /// </summary>
        public bool Connect()
        {
            this.Coordinator.Connect();
            return true;
        }

        /// <summary>
        /// Connects the platform management components (second start-up step).
        /// </summary>
        public bool ConnectToOtherComponents()
        {
            return this.Coordinator.ConnectToOtherComponents();
        }

        /// <summary>
        /// Adds the platform management's menus, toolbar and navigator to the GUI (last start-up step).
        /// </summary>
        public bool InsertGuiElements()
        {
            return this.Coordinator.InsertGuiElements();
        }

        /// <summary>
        /// Signals the completed startup asynchronously. 
        /// </summary>
        /// <param name="parent"><see cref="Window"/> or <see cref="Form"/>.</param>
        /// <param name="callback">Callback function.</param>
        public void StartupCompleted(IWin32Window parent, Action<RunWorkerCompletedEventArgs> callback)
        {
            // The worker runs StartupCompletedInternal off the calling thread; RunWorkerCompleted
            // is raised through the synchronization context captured at RunWorkerAsync, so the
            // callback reaches the UI thread when started from one.
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(
                delegate (object sender, DoWorkEventArgs e)
                {
                    // An exception thrown here is not rethrown; it reaches the callback through
                    // e.Error, and reading e.Result then throws.
                    bool result = StartupCompletedInternal();
                    e.Result = result;
                });
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(
                delegate (object sender, RunWorkerCompletedEventArgs e)
                {
                    // A null callback is allowed; the result is then dropped.
                    if (callback != null)
                    {
                        callback(e);
                    }
                });
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// StartupCompleted processing.
        /// </summary>
        public bool StartupCompletedInternal()
        {
            // wait for 1sec to allow ds1sim parameter to clear initial status messages
            Thread.Sleep(1000);

            // Because of the one-second sleep, calling this on the UI thread blocks it for at
            // least that long.
            return this.Coordinator.StartupCompleted();
        }

        /// <summary>
        /// Shut-down preparation.
        /// </summary>
        public bool ShutDownRequest()
        {
            return this.Coordinator.ShutDownRequest();
        }

        /// <summary>
        /// Returns the <see cref="PlatformManagementCoordinator"/>.
        /// </summary>
        public PlatformManagementCoordinator Coordinator
        {
            get { return this.coordinator; }
        }

        /// <summary>
        /// Returns the <see cref="NavigatorContainerFactory"/>.
        /// </summary>
        public IWindowFactory WindowFactory
        {
            get { return this.windowFactory; }
        }

        /// <summary>
        /// Returns the <see cref="NavigatorContainer"/>.
        /// </summary>
        public Panel NavigatorContainer
        {
            get { return this.navigatorHelper; }
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="PlatformManagementAccess"/> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (!this.Disposed)
            {
                // Shutdown steps run in this order: announce shutdown, remove GUI elements, drop
                // component connections, then disconnect, before the navigator panel is released.
                this.Coordinator.StartShutDown();
                this.Coordinator.RemoveGUIElements();
                this.Coordinator.RemoveComponentConnections();
                this.Coordinator.Disconnect();

                // The panel is disposed only after the coordinator has removed its GUI elements
                // from it; nulling it makes a second Dispose skip it.
                this.navigatorHelper?.Dispose();
                this.navigatorHelper = null;
            }

            // The base call runs on every Dispose, including repeated ones that skip the block
            // above.
            base.Dispose(disposing);
        }
    }
}
