/*
 * Builds and runs the application core of a WPF frame that hosts plugin components, and is the
 * single object handed to them as application, services site, UI factory, command handler and
 * automation root. The constructor does all of startup in a fixed order: it creates the command
 * manager, window manager and main window model, binds the built-in commands and publishes
 * component services. It then reads the UI configuration, loads and starts every component in
 * phases, and applies visibility, extension files, keyboard bindings and view set settings.
 * Commands go first to the window manager, then to component site bindings in load order, then to
 * the application bindings. Shortcuts are resolved by walking the active keyboard context up its
 * parent chain. Exit runs through a Starting, Running and Exiting state machine, where COM server
 * locks or component and document refusals can stop it, and a successful exit tears everything
 * down in a fixed order.
 */
namespace torneTec.Common.Windows.Frame.ComponentModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows;
    using System.Windows.Media;

    using torneTec.Common.Automation;
    using torneTec.Common.Automation.ProductInformation;
    using torneTec.Common.Automation.UserInterface;
    using torneTec.Common.Automation.ViewSets;
    using torneTec.Common.Automation.ApplicationEnvironment;
    using torneTec.Common.FrameComponent;
    using torneTec.Common.FrameComponent.Impl;
    using torneTec.Common.OptionsPages;
    using torneTec.Common.ProductInformation;
    using torneTec.Common.WaitCursor;
    using torneTec.Common.WindowServices;
    using torneTec.Common.Windows.Frame.AutomationModel;
    using torneTec.Common.Windows.Frame.Environment;
    using torneTec.Common.Windows.Frame.ToolAutomation;
    using torneTec.Common.Windows.Frame.Utilities;
    using torneTec.Common.Windows.Frame.ViewModels;
    using torneTec.Common.ProgressWindow;
    using torneTec.Common.ExtensibleContextMenus;

    /// <summary>
    /// Many of the implemented interfaces are satisfied by returning this object itself (Services,
    /// ApplicationCommands, IComServerApplication.Application), so callers reach all roles through
    /// one instance whatever interface they were given.
    /// </summary>
    internal class ApplicationModel :
        IApplication,
        IApplicationServices,
        ICreateUserInterface,
        ICustomUI,
        IApplicationCommands,
        IFrameCommandHandler,
        IKeyboardHandler,
        IHelpProvider,
        IComponentServicesSite,
        IComServerApplication,
        IAutomationObjects,
        IDisposable
    {
        private readonly MainWindowViewModel mainWindow;
        private readonly WindowManager windowManager;
        private readonly FrameCommandManager commander;
        private readonly IEnvironment environment;
        private readonly ViewServices viewServices;
        private readonly ComServerManager comServers;
        private readonly IComMessageFilter comMessageFilter;
        private readonly IPerformanceLogging performanceLogging;
        private readonly ContextMenuService contextMenuService;
        private readonly VersionInformation applicationVersion;
        private readonly VersionInformation productVersion;
        private readonly ApplicationEnvironment applicationEnvironment;
        private readonly ExtensionCommands extensionCommands;
        /// <summary>
        /// One site per component that loaded successfully, kept in load order. Every startup and
        /// shutdown phase walks this list in that order, and command binding lookup does too, so an
        /// earlier component's binding takes precedence over a later one's for the same command.
        /// </summary>
        private readonly List<FrameComponentSite> componentSites = new List<FrameComponentSite>();
        private readonly IconRegistry iconRegistry = new IconRegistry();
        /// <summary>
        /// Application-level command bindings. They are the last fallback in TryGetCommandBinding,
        /// and they are also shared with extension commands, the main window, the window manager
        /// and document type binding, which all add to this same collection.
        /// </summary>
        private readonly FrameCommandBindings commandBindings = new FrameCommandBindings();
        private readonly ApplicationVariables applicationVariables = new ApplicationVariables();
        private readonly OptionsPageRequester optionsPageRequester = new OptionsPageRequester();
        /// <summary>
        /// Maps a keyboard context name to that context's shortcut-to-command-id table. It is
        /// filled once by SetKeyboardBindings and read by HandleKey, GetShortcut and
        /// GetActiveKeyboardShortcuts.
        /// </summary>
        private readonly Dictionary<string, Dictionary<ShortcutKey, string>> keyBindings = new Dictionary<string, Dictionary<ShortcutKey, string>>();
        /// <summary>
        /// Paths queued through ICustomUI.AddExtensionsFile, mostly during component startup. The
        /// constructor reads them once right after Startup, so a path added after construction is
        /// stored but never read.
        /// </summary>
        private readonly List<string> uiExtensionFiles = new List<string>();

        /// <summary>
        /// Created on first access of IComServerApplication.AutomationObjects. It stays null until
        /// that access succeeds in finding an implementing type.
        /// </summary>
        private IAutomationObjects automationObjects;
        /// <summary>
        /// Starts as the default handler. The Handler setter may replace it once, moving its
        /// exports to the replacement.
        /// </summary>
        private IComponentServicesHandler componentServicesHandler = new ComponentServicesHandler();
        /// <summary>
        /// Left at its default, Starting (the first enum member), until StartRunning sets Running;
        /// Shutdown later sets Exiting.
        /// </summary>
        private RunState state;
        /// <summary>
        /// Set when an exit is requested while still starting. StartRunning consumes it and
        /// performs the exit then.
        /// </summary>
        private bool mustExitAfterStartup;
        private bool isVisible;
        private bool isFullScreen;
        /// <summary>
        /// Count of outstanding COM server locks, changed only through Interlocked. While it is not
        /// zero, a running application refuses to exit and hides itself instead.
        /// </summary>
        private int comServerLockCount;
        /// <summary>
        /// Makes ShutdownAutomation run its body only once, although both Exit and StartRunning can
        /// call it.
        /// </summary>
        private bool isAutomationShutDown;
        private bool isDisposed;

        /// <summary>
        /// The whole startup happens inside this constructor, so the order of the steps below is
        /// significant. An exception thrown by a component during startup leaves the constructor as
        /// a ComponentStartupException, and no object is returned.
        /// </summary>
        internal ApplicationModel(
            IEnvironment environment,
            Action<IApplication> onLoadingComponentsAction,
            ViewServices viewServices,
            ComServerManager comServers,
            IComMessageFilter comMessageFilter,
            IPerformanceLogging performanceLogging,
            string[] args,
            bool isVisible)
        {
            Guard.NotNull(environment, nameof(environment));
            Guard.NotNull(onLoadingComponentsAction, nameof(onLoadingComponentsAction));
            Guard.NotNull(viewServices, nameof(viewServices));
            Guard.NotNull(comServers, nameof(comServers));
            Guard.NotNull(comMessageFilter, nameof(comMessageFilter));
            Guard.NotNull(args, nameof(args));

            this.environment = environment;
            this.viewServices = viewServices;
            this.comServers = comServers;
            this.comMessageFilter = comMessageFilter;
            this.performanceLogging = performanceLogging;

            // Initialized first because Startup and Shutdown write timestamped messages through
            // it.
            this.performanceLogging.Initialize();

            // Registers the "app" variable with the application display name. The main window's
            // VariableString created below reads from these same variables.
            this.applicationVariables.SetValue("app", environment.Configuration.ApplicationVersion.DisplayName);

            IProductVersion version = this.environment.Configuration.ApplicationVersion;
            this.applicationVersion = new VersionInformation(version);
            this.productVersion = new VersionInformation(this.environment.Configuration.ProductVersion);
            IAeApplicationEnvironment applicationEnvironment = this.environment.Configuration.ApplicationEnvironment;
            // The application environment is optional. When it is null the field stays null, the
            // automation property returns null, and ShutdownAutomation skips it through the
            // null-conditional call.
            if (applicationEnvironment != null)
            {
                this.applicationEnvironment = new ApplicationEnvironment(applicationEnvironment);
            }

            // The command manager is created before the context menu service, extension commands
            // and window manager because each of them takes it. this.Icons is usable here because
            // field initializers run before the constructor body.
            this.commander = new FrameCommandManager(this, this.Icons);
            this.contextMenuService = new ContextMenuService(this.commander, viewServices.ShowContextMenu);
            this.extensionCommands = new ExtensionCommands(this, this.Icons);

            // Configuration, UserSettings and MessageHandler all read through the environment
            // field, which is why the environment is assigned before this call.
            this.windowManager = new WindowManager(
                this,
                this.commander,
                this.contextMenuService,
                viewServices.StandardDialogs,
                this.Configuration,
                this.UserSettings,
                this.MessageHandler,
                viewServices.OwnerWindowProvider);

            this.Name = version.DisplayName;
            this.Version = version.VersionString;
            this.ReleaseName = version.ReleaseName;
            this.SpecialBuild = version.SpecialBuild;

            // ToArray yields a new array, so later changes to the caller's args array do not show
            // up in CommandLineArguments.
            this.CommandLineArguments = args.ToArray();

            // The main window model needs the window manager and command manager, so it is built
            // after both.
            this.mainWindow = new MainWindowViewModel(
                this.windowManager,
                this.commander,
                this.viewServices.MainWindowServices,
                new VariableString(this.ApplicationVariables),
                this.Configuration.RibbonStyle);

            // Binding needs the main window and window manager to exist, because both add their
            // own bindings at the end of BindApplicationCommands.
            this.BindApplicationCommands();

            // The services published back to the environment are tagged with the full name of the
            // assembly that defines the environment's concrete type.
            Assembly currentAssembly = Assembly.GetAssembly(this.environment.GetType());
            ComponentServices services = this.CreateComponentServices(this.environment, currentAssembly.FullName);
            this.environment.PublishServices(this, services);

            // The UI configuration is read before any component loads, and the shutdown service is
            // passed to the reader.
            UiConfigReader.Read(
                this,
                this.environment.Configuration,
                this.environment.MessageHandler,
                viewServices.Shutdown);

            // Subscribed before Startup so that progress activities created during startup are
            // forwarded through StartupActivityCreated.
            viewServices.StartupProgress.ActivityCreated += this.OnStartupProgressActivityCreated;

            this.Startup(
                this.environment.PluginLoader.Components,
                onLoadingComponentsAction,
                viewServices.StartupProgress);

            // Visibility is applied only after startup. Since the field starts false and the
            // setter acts only on a change, passing false does nothing, while passing true shows
            // the window and raises IsVisibleChanged.
            this.IsVisible = isVisible;

            // Extension files queued by components during Startup are read here, now that every
            // component has created its user interface.
            foreach (var uiExtensionFile in uiExtensionFiles)
            {
                UiExtensionReader.Read(uiExtensionFile, this, this.environment.MessageHandler);
            }

            // Keyboard bindings come after startup because SetKeyboardBindings drops any command
            // id that TryGetCommand cannot find, and components register their commands during
            // startup.
            this.SetKeyboardBindings();
            this.ViewSets.ReadFactorySettings();
            this.PostProcessConfiguration();
        }

        /// <summary>
        /// Forwards subscriptions straight to the extension command collection, so handlers fire
        /// whenever any extension command executes.
        /// </summary>
        public event Action<IUiCommand> CustomCommandExecuted
        {
            add { this.extensionCommands.CommandExecuted += value; }
            remove { this.extensionCommands.CommandExecuted -= value; }
        }

        /// <summary>
        /// Raised by StartRunning after the state has become Running.
        /// </summary>
        public event Action Started;

        public event EventHandler<EventArgs> IsVisibleChanged;

        public event EventHandler<EventArgs> IsFullScreenChanged;

        /// <summary>
        /// This and ClosedMultipleDocuments forward subscriptions to the window manager, which
        /// raises them.
        /// </summary>
        public event EventHandler<EventArgs> ClosingMultipleDocuments
        {
            add { this.WindowManager.ClosingMultipleDocuments += value; }
            remove { this.WindowManager.ClosingMultipleDocuments -= value; }
        }

        public event EventHandler<EventArgs> ClosedMultipleDocuments
        {
            add { this.WindowManager.ClosedMultipleDocuments += value; }
            remove { this.WindowManager.ClosedMultipleDocuments -= value; }
        }

        public event EventHandler<StartupActivityCreatedEventArgs> StartupActivityCreated;

        public event EventHandler<CommandLineReceivedEventArgs> CommandLineReceived;

        public event Action Quitting;

        public IWindowsAccess Windows
        {
            get { return this.WindowManager; }
        }

        public IApplicationServices Services
        {
            get { return this; }
        }

        public string Name { get; }

        public string Version { get; }

        public string ReleaseName { get; }

        public string SpecialBuild { get; }

        /// <summary>
        /// When hiding, full screen is switched off before isVisible changes. This order matters
        /// because the IsFullScreen setter ignores changes once the application is not visible, so
        /// reversing it would leave the full-screen layout in place.
        /// </summary>
        public bool IsVisible
        {
            get
            {
                return this.isVisible;
            }

            set
            {
                if (this.IsVisible != value)
                {
                    if (!value)
                    {
                        this.IsFullScreen = false;
                    }

                    this.isVisible = value;
                    this.environment.SetIsVisible(value);
                    this.viewServices.MainWindowServices.SetIsVisible(value);
                    this.IsVisibleChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The setter does nothing when the value is unchanged or the application is hidden. On
        /// entering full screen it closes the backstage and notifies view sets before the window
        /// manager, main window and view services switch. On leaving, view sets are told only after
        /// those three have switched back.
        /// </summary>
        public bool IsFullScreen
        {
            get
            {
                return this.isFullScreen;
            }

            set
            {
                if (this.IsFullScreen != value && this.IsVisible)
                {
                    this.isFullScreen = value;

                    if (value)
                    {
                        this.MainWindow.Ribbon.Backstage.IsOpen = false;
                        // The callback lets the view sets leave full screen themselves by setting
                        // this property back to false, which runs the whole leaving path.
                        this.ViewSets.StartingFullScreen(() => this.IsFullScreen = false);
                    }

                    this.windowManager.SetFullScreen(value);
                    this.mainWindow.SetFullScreen(value);
                    this.viewServices.MainWindowServices.SetFullScreen(value);

                    if (!value)
                    {
                        this.ViewSets.StoppedFullScreen();
                    }

                    this.IsFullScreenChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        IMainWindow IApplication.MainWindow => this.mainWindow;

        IApplicationVariables IApplication.ApplicationVariables => this.applicationVariables;

        public string[] CommandLineArguments { get; }

        public IDocumentCommands DocumentCommands
        {
            get { return this.windowManager; }
        }

        public IApplicationCommands ApplicationCommands
        {
            get { return this; }
        }

        public bool HasDisclaimerDialog
        {
            get { return this.environment.Configuration.HasDisclaimer; }
        }

        IApplication IComServerApplication.Application
        {
            get { return this; }
        }

        /// <summary>
        /// On first use this loads the automation assembly and picks the first exported type
        /// assignable to IAutomationObjects, constructing it with this application as the
        /// constructor argument. If no such type exists, an error is logged and null is returned,
        /// and because the field stays null the next access tries again. Load or construction
        /// failures are logged and rethrown.
        /// </summary>
        IAutomationObjects IComServerApplication.AutomationObjects
        {
            get
            {
                if (this.automationObjects == null)
                {
                    try
                    {
                        // Load NXFrameAutomation lazily on first use
                        Assembly automationAssembly = Assembly.Load(
                            "NXFrameAutomation, Version=1.0.0.0, Culture=neutral, PublicKeyToken=f9604847d8afbfbb");
                        Type type = automationAssembly.ExportedTypes.FirstOrDefault(
                            t => typeof(IAutomationObjects).IsAssignableFrom(t));
                        if (type != null)
                        {
                            this.automationObjects = (IAutomationObjects)Activator.CreateInstance(type, this);
                        }
                        else
                        {
                            Log.Error("No implementation of IAutomationObjects found");
                        }

                        return this.automationObjects;
                    }
                    catch (Exception ex)
                    {
                        Log.Exception("Cannot create automation facades", ex);
                        throw;
                    }
                }

                return this.automationObjects;
            }
        }

        IVsViewSets IAutomationObjects.ViewSets
        {
            get { return this.windowManager.ViewSets; }
        }

        IUiRibbon IAutomationObjects.Ribbon
        {
            get { return this.mainWindow.Ribbon; }
        }

        IUiCustomCommands IAutomationObjects.CustomCommands
        {
            get { return this.extensionCommands; }
        }

        IAeApplicationEnvironment IAutomationObjects.ApplicationEnvironment
        {
            get { return this.applicationEnvironment; }
        }

        IViVersionInformation IAutomationObjects.ApplicationVersion
        {
            get { return this.applicationVersion; }
        }

        IViVersionInformation IAutomationObjects.ProductVersion
        {
            get { return this.productVersion; }
        }

        public IProductVersion ApplicationVersion
        {
            get { return this.environment.Configuration.ApplicationVersion; }
        }

        public IProductVersion ProductVersion
        {
            get { return this.environment.Configuration.ProductVersion; }
        }

        public IExtensibleContextMenuService ContextMenuService
        {
            get { return this.contextMenuService; }
        }

        public IDSWaitCursorManager WaitCursorManager
        {
            get { return this.viewServices.WaitCursorManager; }
        }

        public IOwnerWindowProvider OwnerWindowProvider
        {
            get { return this.viewServices.OwnerWindowProvider; }
        }

        public IAutomationFlag AutomationFlag
        {
            get { return this.environment.AutomationFlag; }
        }

        public IOptionsPageRequest OptionsPageRequest
        {
            get { return this.optionsPageRequester; }
        }

        /// <summary>
        /// The getter returns the current handler. The setter requires a non-null value and works
        /// only while the current handler is a ComponentServicesHandler. It transfers that
        /// handler's exports to the new one before replacing it, so a later replacement throws
        /// InvalidOperationException unless the replacement was itself a ComponentServicesHandler.
        /// </summary>
        IComponentServicesHandler IComponentServicesSite.Handler
        {
            get
            {
                return this.componentServicesHandler;
            }

            set
            {
                Guard.NotNull(value, nameof(value));

                var currentHandler = this.componentServicesHandler as ComponentServicesHandler;
                if (currentHandler == null)
                {
                    Log.Error("Cannot replace other custom component services handler.");
                    throw new InvalidOperationException("Cannot replace other custom component services handler.");
                }

                currentHandler.TransferExports(value);

                this.componentServicesHandler = value;
            }
        }

        internal IUserSettings UserSettings
        {
            get { return this.environment.UserSettings; }
        }

        internal IConfiguration Configuration
        {
            get { return this.environment.Configuration; }
        }

        internal IMessageHandler MessageHandler
        {
            get { return this.environment.MessageHandler; }
        }

        internal MainWindowViewModel MainWindow
        {
            get { return this.mainWindow; }
        }

        internal WindowManager WindowManager
        {
            get { return this.windowManager; }
        }

        internal IFrameCommandRegistry CommandRegistry
        {
            get { return this.commander; }
        }

        internal ApplicationVariables ApplicationVariables
        {
            get { return this.applicationVariables; }
        }

        internal IIconRegistry Icons
        {
            get { return this.iconRegistry; }
        }

        /// <summary>
        /// True only between StartRunning and the start of Shutdown. Shutdown uses it to avoid
        /// running twice.
        /// </summary>
        internal bool IsRunning
        {
            get { return this.State == RunState.Running; }
        }

        internal ViewSets ViewSets
        {
            get { return this.windowManager.ViewSets; }
        }

        internal IntPtr MainWindowHandle
        {
            get { return this.viewServices.MainWindowServices.WindowHandle; }
        }

        private RunState State
        {
            get
            {
                RunState state = this.state;
                return state <= RunState.Exiting ? this.state : RunState.Running;
            }

            set
            {
                this.state = value;
            }
        }

        /// <summary>
        /// Idempotent: the second and later calls do nothing. It disposes only the main window
        /// model and the window manager. Components are not disconnected here; that happens in
        /// Shutdown.
        /// </summary>
        public void Dispose()
        {
            if (!this.isDisposed)
            {
                if (this.mainWindow != null)
                {
                    this.mainWindow.Dispose();
                }

                if (this.windowManager != null)
                {
                    this.windowManager.Dispose();
                }

                this.isDisposed = true;
            }
        }

        /// <summary>
        /// The window manager gets the first chance, and a false return means it did not handle the
        /// command. Only then is a binding looked up, in component sites first and application
        /// bindings last. With no binding the command's state is left as is, and a null command is
        /// ignored.
        /// </summary>
        public void UpdateState(FrameCommand command)
        {
            if (command != null && !this.windowManager.UpdateCommand(command))
            {
                FrameCommandBinding binding = this.TryGetCommandBinding(command);
                if (binding != null)
                {
                    command.UpdateState(binding);
                }
            }
        }

        /// <summary>
        /// Uses the same routing as UpdateState: window manager first, then the first component
        /// site binding, then the application binding. A command with no handler anywhere is
        /// silently not executed.
        /// </summary>
        public void Execute(FrameCommand command)
        {
            if (command != null && !this.windowManager.ExecuteCommand(command))
            {
                FrameCommandBinding binding = this.TryGetCommandBinding(command);
                if (binding != null)
                {
                    command.Execute(binding);
                }
            }
        }

        /// <summary>
        /// Walks from the active keyboard context outward through its parents and returns the first
        /// shortcut mapped to the command's id. An inner context therefore wins over its parents.
        /// For example, if both an inner context and its parent bind the command, the inner key is
        /// returned. No match, or a null command, yields null.
        /// </summary>
        public ShortcutKey GetShortcut(FrameCommand command)
        {
            if (command != null)
            {
                string commandId = command.CommandID;
                for (KeyboardContext keyboardContext = this.windowManager.GetActiveKeyboardContext();
                     keyboardContext != null;
                     keyboardContext = keyboardContext.Parent)
                {
                    Dictionary<ShortcutKey, string> binding;
                    if (this.keyBindings.TryGetValue(keyboardContext.Name, out binding))
                    {
                        var item = binding.FirstOrDefault(b => b.Value == commandId);
                        // When nothing matches, FirstOrDefault returns a default pair whose Key is
                        // null, which is what this test detects.
                        if (item.Key != null)
                        {
                            return item.Key;
                        }
                    }
                }
            }

            return null;
        }

        public void AddDocumentWindow(IDocumentWindow window, DocumentWindowSettings settings = null)
        {
            Guard.NotNull(window, nameof(window));
            this.windowManager.AddNewDocumentWindow(window, settings);
        }

        public void AddIcon(string iconId, object image)
        {
            Guard.NotEmpty(iconId, nameof(iconId));
            this.Icons.AddBitmap(iconId, image);
        }

        /// <summary>
        /// Only invalidates the cached command states. The UI then queries them again, which ends
        /// up in UpdateState.
        /// </summary>
        public void UpdateCommandStates()
        {
            this.viewServices.MainWindowServices.InvalidateCommandStates();
        }

        /// <summary>
        /// Exit is called with deferShutdown true, so a successful shutdown is queued on the
        /// dispatcher and runs after this call has returned to its caller. The message is filled
        /// only when the exit failed and carries a message. During startup Exit only sets a flag
        /// and succeeds, so this returns true before any shutdown has happened.
        /// </summary>
        bool IApplication.Quit(SaveBehavior saveBehavior, out string message)
        {
            message = string.Empty;
            var result = this.Exit(saveBehavior, true);
            if (result.Failed && result.Message != null)
            {
                message = result.Message.MessageText;
            }

            return result.Succeeded;
        }

        IDocumentType ICreateUserInterface.CreateDocumentType(string documentTypeId)
        {
            Guard.NotEmpty(documentTypeId, nameof(documentTypeId));
            return this.windowManager.CreateDocumentType(documentTypeId);
        }

        void ICreateUserInterface.AddToolWindow(string windowId, IToolWindow window)
        {
            Guard.NotEmpty(windowId, nameof(windowId));
            Guard.NotNull(window, nameof(window));
            this.windowManager.AddToolWindow(windowId, window);
        }

        void ICreateUserInterface.AddRibbonBackstageWindow(string tabId, IBackstageWindow window)
        {
            Guard.NotEmpty(tabId, nameof(tabId));
            Guard.NotNull(window, nameof(window));
            this.MainWindow.Ribbon.Backstage.AddBackstageWindow(tabId, window);
        }

        /// <summary>
        /// The view set id must be non-empty, the control non-null, and width and height greater
        /// than zero, otherwise an argument error is thrown before the navigation bar is touched.
        /// </summary>
        void ICreateUserInterface.AddNavigationBarPeekControl(string viewSetId, INavigationBarPeekControl control, int width, int height)
        {
            Guard.NotEmpty(viewSetId, nameof(viewSetId));
            Guard.NotNull(control, nameof(control));
            Guard.ThrowInvalidArgumentIf(width <= 0, "Navigation bar peek control width must be positive.");
            Guard.ThrowInvalidArgumentIf(height <= 0, "Navigation bar peek control height must be positive.");
            this.MainWindow.NavigationBar.AddNavigationBarPeekControl(viewSetId, control, width, height);
        }

        void ICreateUserInterface.AddPageHeaderItemControl(FrameworkElement control, int width, string helpId, int height)
        {
            Guard.NotNull(control, nameof(control));
            Guard.ThrowInvalidArgumentIf(width <= 0, "Page header item control width must be positive.");
            Guard.ThrowInvalidArgumentIf(height < 0, "Page header item control height must be positive.");
            this.MainWindow.Ribbon.AddPageHeaderItemControl(control, width, helpId, height);
        }

        void ICreateUserInterface.AddPopupButtonControl(string commandId, IPopupButtonControl control)
        {
            Guard.NotEmpty(commandId, nameof(commandId));
            Guard.NotNull(control, nameof(control));
            this.mainWindow.Ribbon.Controls.AddPopupButtonControl(commandId, control);
        }

        IMenuExpander ICreateUserInterface.CreateMenuExpander(string commandId)
        {
            Guard.NotEmpty(commandId, nameof(commandId));
            return this.mainWindow.Ribbon.Controls.CreateMenuExpander(commandId);
        }

        IEditBox ICreateUserInterface.CreateEditBox(string commandId)
        {
            Guard.NotEmpty(commandId, nameof(commandId));
            return this.mainWindow.Ribbon.Controls.CreateEditBox(commandId);
        }

        IComboBox ICreateUserInterface.CreateComboBox(string commandId)
        {
            Guard.NotEmpty(commandId, nameof(commandId));
            return this.mainWindow.Ribbon.Controls.CreateComboBox(commandId);
        }

        /// <summary>
        /// False only once Shutdown has set the Exiting state. The Exit command's enabled state
        /// comes from here.
        /// </summary>
        public bool CanExit()
        {
            return this.State != RunState.Exiting;
        }

        /// <summary>
        /// Used by the Exit command. It prompts to save, and on success it shuts down immediately
        /// rather than through the dispatcher.
        /// </summary>
        public void Exit()
        {
            this.TryExecuteExitCommand();
        }

        public void ShowKeyboardShortcutsDialog()
        {
            if (this.IsVisible)
            {
                this.viewServices.MainWindowServices.ShowKeyboardShortcutsDialog();
            }
        }

        public void ShowDisclaimerDialog()
        {
            if (this.IsVisible && this.HasDisclaimerDialog)
            {
                this.viewServices.MainWindowServices.ShowDisclaimerDialog();
            }
        }

        /// <summary>
        /// The path is only queued. It is read by the constructor after Startup, so it must be
        /// added before construction finishes.
        /// </summary>
        void ICustomUI.AddExtensionsFile(string path)
        {
            Guard.NotEmpty(path, nameof(path));
            this.uiExtensionFiles.Add(path);
        }

        /// <summary>
        /// Every component gets its own services object tied to this application, to the providing
        /// object and to its assembly name. The environment gets one the same way in the
        /// constructor.
        /// </summary>
        public ComponentServices CreateComponentServices(object provider, string assemblyName)
        {
            Guard.NotNull(provider, nameof(provider));
            Guard.NotEmpty(assemblyName, nameof(assemblyName));
            return new ComponentServices(new ComponentServicesImpl(this, provider, assemblyName));
        }

        /// <summary>
        /// Lock and Unlock change the count atomically, so COM calls on other threads can adjust it
        /// safely.
        /// </summary>
        void IComServerApplication.Lock()
        {
            Interlocked.Increment(ref this.comServerLockCount);
        }

        void IComServerApplication.Unlock()
        {
            // When the last lock is released while the application is hidden, the application
            // exits, discarding changes, with the shutdown queued on the dispatcher. Together with
            // Exit hiding a locked application, a hidden instance closes once its last COM client
            // lets go.
            if (Interlocked.Decrement(ref this.comServerLockCount) == 0)
            {
                if (!this.IsVisible)
                {
                    this.Exit(SaveBehavior.DiscardChanges, true);
                }
            }
        }

        /// <summary>
        /// Converts a WPF key and modifiers into a ShortcutKey and routes it through the same
        /// lookup as HandleKey(ShortcutKey).
        /// </summary>
        bool IApplicationCommands.HandleKey(System.Windows.Input.Key key, System.Windows.Input.ModifierKeys modifiers)
        {
            var shortcutKey = new ShortcutKey(key, modifiers);
            return this.HandleKey(shortcutKey);
        }

        /// <summary>
        /// Searches the active keyboard context and then each parent for the gesture. The first
        /// context that maps the gesture to a known command executes it. A mapping to an unknown
        /// command id does not stop the search, which continues in the parent. The result is the
        /// command's IsEnabled after execution, so a disabled command reports the key as not
        /// handled; no match returns false.
        /// </summary>
        public bool HandleKey(ShortcutKey gesture)
        {
            Guard.NotNull(gesture, nameof(gesture));

            for (KeyboardContext keyboardContext = this.windowManager.GetActiveKeyboardContext();
                 keyboardContext != null;
                 keyboardContext = keyboardContext.Parent)
            {
                Dictionary<ShortcutKey, string> shortcuts;
                string commandId;
                if (this.keyBindings.TryGetValue(keyboardContext.Name, out shortcuts) &&
                    shortcuts.TryGetValue(gesture, out commandId))
                {
                    FrameCommand command = this.commander.TryGetCommand(commandId);
                    if (command != null)
                    {
                        this.Execute(command);
                        return command.IsEnabled;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// A null or empty help id falls back to the default application help topic.
        /// </summary>
        public void OpenHelp(string helpId)
        {
            if (helpId.IsNullOrEmpty())
            {
                helpId = "Application.Help.Default";
            }

            this.environment.HelpProvider.OpenHelp(helpId);
        }

        /// <summary>
        /// The state becomes Running before Started is raised, so handlers already see IsRunning.
        /// An exit requested during startup is carried out here with DiscardChanges. This path
        /// calls ShutdownRequest directly, so the COM lock check in Exit is not applied, and the
        /// shutdown runs immediately rather than being queued.
        /// </summary>
        internal void StartRunning()
        {
            this.State = RunState.Running;
            Action afterStartup = this.Started;
            afterStartup?.Invoke();

            if (this.mustExitAfterStartup)
            {
                this.mustExitAfterStartup = false;
                if (ShutdownRequest(SaveBehavior.DiscardChanges).Succeeded)
                {
                    this.ShutdownAutomation();
                    this.Shutdown();
                }
            }
        }

        internal void OnBeginRunning()
        {
            // Posted to the dispatcher, so each component's OnRunning runs later, after the work
            // currently executing, and in load order.
            viewServices.Dispatcher.BeginInvoke(
                new Action(
                    () =>
                    {
                        foreach (FrameComponentSite componentSite in componentSites)
                        {
                            componentSite.OnRunning();
                        }
                    }));
        }

        internal FrameCommand TryGetCommand(string commandId)
        {
            return this.commander.TryGetCommand(commandId);
        }

        internal FrameCommand GetCommandForConfiguration(string commandId)
        {
            return this.commander.GetCommandForConfiguration(commandId);
        }

        /// <summary>
        /// New extension commands are bound into the application binding collection, so routing
        /// finds them as the last fallback.
        /// </summary>
        internal ExtensionCommand TryAddExtensionCommand(string key, bool isMenu)
        {
            return this.extensionCommands.TryAddExtensionCommand(key, isMenu, this.commandBindings);
        }

        internal ImageSource TryGetIcon(string iconId)
        {
            return this.Icons.TryGetIcon(iconId);
        }

        internal ImageSource TryGetLargeIcon(string iconId)
        {
            return this.Icons.TryGetLargeIcon(iconId);
        }

        /// <summary>
        /// Merges shortcuts from the active context outward and then from the "reserved" context.
        /// The first occurrence of a key wins, and each value is the command's description. For
        /// example, if a key is bound in both an inner and an outer context, only the inner
        /// command's description appears. The list is sorted by the key's text using the invariant
        /// culture.
        /// </summary>
        internal List<Tuple<string, string>> GetActiveKeyboardShortcuts()
        {
            KeyboardContext keyboardContext = this.windowManager.GetActiveKeyboardContext();
            var shortcuts = new Dictionary<ShortcutKey, string>();
            while (keyboardContext != null)
            {
                this.GetContextShortcuts(shortcuts, keyboardContext.Name);
                keyboardContext = keyboardContext.Parent;
            }

            this.GetContextShortcuts(shortcuts, "reserved");

            var result = shortcuts.Select(pair => new Tuple<string, string>(pair.Key.ToString(), pair.Value)).ToList();
            result.Sort((lhs, rhs) => string.Compare(lhs.Item1, rhs.Item1, StringComparison.InvariantCulture));
            return result;
        }

        internal ContextMenuConfiguration AddMenuConfiguration(string menuKey)
        {
            Guard.NotEmpty(menuKey, nameof(menuKey));
            return this.contextMenuService.AddMenuConfiguration(menuKey);
        }
        internal IEnumerable<Tuple<IOptionsPage, object>> GetOptionsPages()
        {
            return this.optionsPageRequester.RequestPages(this);
        }

        internal void OnCommandLineReceived(string[] commandLine)
        {
            // A null or empty command line raises no event.
            if (commandLine != null && commandLine.Length > 0)
            {
                this.CommandLineReceived?.Invoke(this, new CommandLineReceivedEventArgs(commandLine));
            }
        }

        /// <summary>
        /// Succeeded means the exit was not refused. During startup it only schedules the exit for
        /// StartRunning.
        /// </summary>
        internal bool TryExecuteExitCommand()
        {
            return this.Exit(SaveBehavior.PromptToSave).Succeeded;
        }

        /// <summary>
        /// Re-raises each startup progress activity with this application as sender.
        /// </summary>
        private void OnStartupProgressActivityCreated(IProgressActivity activity)
        {
            this.StartupActivityCreated?.Invoke(this, new StartupActivityCreatedEventArgs(activity));
        }

        /// <summary>
        /// Runs last in the constructor, after keyboard bindings and view set factory settings, so
        /// the window manager and main window apply user settings on top of them.
        /// </summary>
        private void PostProcessConfiguration()
        {
            this.windowManager.PostProcessConfiguration(this.UserSettings);
            this.mainWindow.PostProcessConfiguration(this.UserSettings, this.ApplicationVersion);
        }

        /// <summary>
        /// Behaviour depends on the run state. Starting only records the request and returns Ok.
        /// Running refuses while COM locks exist, and otherwise asks for shutdown and, if granted,
        /// shuts down automation and then the application, either now or through the dispatcher.
        /// Exiting does nothing and returns Ok.
        /// </summary>
        private Result Exit(SaveBehavior saveBehavior, bool deferShutdown = false)
        {
            Result shutdownResult = Result.Ok;
            switch (this.State)
            {
                case RunState.Starting:
                    this.mustExitAfterStartup = true;
                    break;

                case RunState.Running:
                    if (this.comServerLockCount != 0)
                    {
                        // Hiding the window, which also leaves full screen, keeps the application
                        // serving its COM clients out of view. Because it is now hidden, the final
                        // Unlock will make it exit.
                        this.IsVisible = false;
                        IMessageInfo lockedMessage = FrameMessages.CannotShutdownLockedServer();
                        shutdownResult = new Result(lockedMessage);
                        if (this.Configuration.LogShutdownRequestMessages)
                        {
                            this.MessageHandler.Log(FrameMessages.ShutdownRequested());
                            this.MessageHandler.Log(lockedMessage);
                        }

                        break;
                    }

                    shutdownResult = this.ShutdownRequest(saveBehavior);
                    if (shutdownResult.Succeeded)
                    {
                        // Automation is shut down right away even when the main shutdown is
                        // deferred, so automation clients see Quitting before the queued Shutdown
                        // runs.
                        this.ShutdownAutomation();

                        if (deferShutdown)
                        {
                            this.viewServices.Dispatcher.BeginInvoke(new Action(this.Shutdown));
                        }
                        else
                        {
                            this.Shutdown();
                        }
                    }

                    break;

                case RunState.Exiting:
                    break;
            }

            return shutdownResult;
        }

        /// <summary>
        /// Wires each built-in application command to its handler and, where given, to an
        /// enabled-state callback, all in the shared binding collection. The main window and window
        /// manager then add their own bindings for the same command set.
        /// </summary>
        private void BindApplicationCommands()
        {
            this.commander.InitializeApplicationCommands();

            // The empty-menu placeholder is always disabled, and executing it does nothing.
            var commandBinding = new FrameCommandBinding(this.commander.Commands.EmptyMenuClue);
            commandBinding.Executed += (sender, args) => { };
            commandBinding.UpdateCommandState += (sender, args) => args.IsEnabled = false;
            this.commandBindings.Add(commandBinding);

            commandBinding = new FrameCommandBinding(this.commander.Commands.Exit);
            commandBinding.Executed += (sender, args) => this.Exit();
            commandBinding.UpdateCommandState += (sender, args) => args.IsEnabled = this.CanExit();
            this.commandBindings.Add(commandBinding);

            commandBinding = new FrameCommandBinding(this.commander.Commands.ShowCustomizeQuickAccessToolbarDialog);
            commandBinding.Executed += (sender, args) => this.ShowCustomizeQuickAccessToolbarDialog();
            this.commandBindings.Add(commandBinding);

            commandBinding = new FrameCommandBinding(this.commander.Commands.ShowCustomizeRibbonDialog);
            commandBinding.Executed += (sender, args) => this.ShowCustomizeRibbonDialog();
            commandBinding.UpdateCommandState += (sender, args) => args.IsEnabled = this.CanShowCustomizeRibbonDialog();
            this.commandBindings.Add(commandBinding);
            
            commandBinding = new FrameCommandBinding(this.commander.Commands.ShowCustomizeViewSetsDialog);
            commandBinding.Executed += (sender, args) => this.ShowCustomizeViewSetsDialog();
            commandBinding.UpdateCommandState += (sender, args) => args.IsEnabled = this.CanShowCustomizeViewSetsDialog();
            this.commandBindings.Add(commandBinding);

            commandBinding = new FrameCommandBinding(this.commander.Commands.Options);
            commandBinding.Executed += (sender, args) => this.ShowOptionsDialog();
            commandBinding.UpdateCommandState += (sender, args) => args.IsEnabled = this.CanShowOptionsDialog();
            this.commandBindings.Add(commandBinding);

            commandBinding = new FrameCommandBinding(this.commander.Commands.ShowDisclaimerDialog);
            commandBinding.Executed += (sender, args) => this.ShowDisclaimerDialog();
            this.commandBindings.Add(commandBinding);

            commandBinding = new FrameCommandBinding(this.commander.Commands.ShowKeyboardShortcutsDialog);
            commandBinding.Executed += (sender, args) => this.ShowKeyboardShortcutsDialog();
            this.commandBindings.Add(commandBinding);

            commandBinding = new FrameCommandBinding(this.commander.Commands.ShowWindowsDialog);
            commandBinding.Executed += (sender, args) => this.ShowWindowsDialog();
            this.commandBindings.Add(commandBinding);

            // Executing flips full screen. The command always reports enabled and is checked while
            // in full screen, but the IsFullScreen setter itself ignores the change when the
            // application is hidden.
            commandBinding = new FrameCommandBinding(this.commander.Commands.ToggleFullScreen);
            commandBinding.Executed += (sender, args) => this.IsFullScreen = !this.IsFullScreen;
            commandBinding.UpdateCommandState += (sender, args) =>
            {
                args.IsEnabled = true;
                args.IsChecked = this.IsFullScreen;
            };
            
            this.commandBindings.Add(commandBinding);

            this.mainWindow.BindApplicationCommands(this.commandBindings, this.commander.Commands);
            this.windowManager.BindApplicationCommands(this.commandBindings, this.commander.Commands);
        }

        /// <summary>
        /// Null binding lists, null entries and null keys are skipped. A context without a name is
        /// logged as an error and ignored, and a context whose bindings are null gets no table.
        /// Unknown command ids are logged and dropped. Within one context a repeated shortcut keeps
        /// the last command id because the indexer overwrites, while a repeated context name makes
        /// Dictionary.Add throw ArgumentException.
        /// </summary>
        private void SetKeyboardBindings()
        {
            Log.Info("Assigning keyboard shortcuts...");
            IEnumerable<IKeyboardContextBindings> keyboardContextBindings = this.environment.Configuration.KeyboardBindings;
            if (keyboardContextBindings != null)
            {
                foreach (IKeyboardContextBindings keyboardContextBinding in keyboardContextBindings)
                {
                    if (keyboardContextBinding != null)
                    {
                        if (!keyboardContextBinding.KeyboardContext.IsNullOrEmpty())
                        {
                            if (keyboardContextBinding.Bindings != null)
                            {
                                var shortcuts = new Dictionary<ShortcutKey, string>();
                                foreach (KeyBinding keyBinding in keyboardContextBinding.Bindings)
                                {
                                    if (keyBinding != null)
                                    {
                                        FrameCommand command = this.TryGetCommand(keyBinding.CommandId);
                                        if (command != null)
                                        {
                                            shortcuts[keyBinding.Shortcut] = keyBinding.CommandId;
                                        }
                                        else
                                        {
                                            Log.Info($"Unknown command ID for {keyBinding.Shortcut} key, ignored: {keyBinding.CommandId}");
                                        }
                                    }
                                }

                                this.keyBindings.Add(keyboardContextBinding.KeyboardContext, shortcuts);
                            }
                        }
                        else
                        {
                            Log.Error("Keyboard context has no name.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A loader returning null adds no site. Otherwise the site is created with its own
        /// component services and added to the list before SetSite, so the component is already
        /// part of command routing when it receives its site. Any failure is logged, reported with
        /// the assembly name and an internal error child, and rethrown for Startup to wrap.
        /// </summary>
        private void LoadComponent(IFrameComponentLoader loader)
        {
            try
            {
                IFrameComponent component = loader.Load();
                if (component != null)
                {
                    ComponentServices services = this.CreateComponentServices(component, loader.AssemblyName);
                    var componentSite = new FrameComponentSite(component, this, this.commander, services);
                    this.componentSites.Add(componentSite);
                    component.SetSite(componentSite);
                }
            }
            catch (Exception cause)
            {
                string title = loader.AssemblyName;
                Log.Exception("Cannot load component: " + title, cause);
                IMessageInfo message = FrameMessages.CannotLoadComponent(title);
                message.AddChild(FrameMessages.InternalError(cause.Message));
                this.MessageHandler.Log(message);
                throw;
            }
        }

        /// <summary>
        /// Component sites are searched in load order, and the application bindings only
        /// afterwards. A component that binds a built-in command therefore overrides the
        /// application's own handler for it.
        /// </summary>
        private FrameCommandBinding TryGetCommandBinding(FrameCommand command)
        {
            foreach (FrameComponentSite componentSite in this.componentSites)
            {
                FrameCommandBinding binding = componentSite.TryGetCommandBinding(command);
                if (binding != null)
                {
                    return binding;
                }
            }

            return this.commandBindings.TryGetBinding(command.CommandID);
        }

        /// <summary>
        /// Adds a context's shortcuts to the merged table without overwriting keys that are already
        /// present, and skips null keys and unknown commands. Called innermost context first, it
        /// gives inner contexts precedence.
        /// </summary>
        private void GetContextShortcuts(Dictionary<ShortcutKey, string> shortcuts, string keyboardContext)
        {
            Dictionary<ShortcutKey, string> contextBindings;
            if (this.keyBindings.TryGetValue(keyboardContext, out contextBindings))
            {
                foreach (KeyValuePair<ShortcutKey, string> item in contextBindings)
                {
                    FrameCommand command = this.commander.TryGetCommand(item.Value);
                    if (command != null && item.Key != null && !shortcuts.ContainsKey(item.Key))
                    {
                        shortcuts[item.Key] = command.Description;
                    }
                }
            }
        }

        /// <summary>
        /// This and the other Show methods open their dialog only while the application is visible,
        /// even if the command is invoked while hidden.
        /// </summary>
        private void ShowOptionsDialog()
        {
            if (this.IsVisible && this.optionsPageRequester.HasPageProviders)
            {
                this.viewServices.MainWindowServices.ShowOptionsDialog();
            }
        }

        /// <summary>
        /// Enabled only when visible and at least one options page provider has registered.
        /// </summary>
        private bool CanShowOptionsDialog()
        {
            return this.IsVisible && this.optionsPageRequester.HasPageProviders;
        }

        private void ShowWindowsDialog()
        {
            if (this.IsVisible)
            {
                this.viewServices.MainWindowServices.ShowWindowsDialog();
            }
        }

        private void ShowCustomizeQuickAccessToolbarDialog()
        {
            if (this.IsVisible)
            {
                this.viewServices.MainWindowServices.ShowCustomizeQuickAccessToolbarDialog();
            }
        }

        private void ShowCustomizeRibbonDialog()
        {
            if (this.IsVisible && this.CanShowCustomizeRibbonDialog())
            {
                this.viewServices.MainWindowServices.ShowCustomizeRibbonDialog();
            }
        }

        /// <summary>
        /// Both customize-dialog checks depend only on configuration flags, so the commands can
        /// report enabled while hidden even though the Show methods then do nothing.
        /// </summary>
        private bool CanShowCustomizeRibbonDialog()
        {
            return this.environment.Configuration.MayCustomizeRibbon;
        }

        private void ShowCustomizeViewSetsDialog()
        {
            if (this.IsVisible && this.CanShowCustomizeViewSetsDialog())
            {
                this.viewServices.MainWindowServices.ShowCustomizeViewSetsDialog();
            }
        }

        private bool CanShowCustomizeViewSetsDialog()
        {
            return this.environment.Configuration.MayCustomizeViewSets;
        }

        /// <summary>
        /// Runs each phase for every component before the next phase begins: load, connect to other
        /// components, create UI, finalize, startup completed, then COM servers. A component can
        /// therefore rely on all others being loaded when it connects. Any exception aborts startup
        /// wrapped in ComponentStartupException.
        /// </summary>
        private void Startup(
            IReadOnlyList<IFrameComponentLoader> components,
            Action<IApplication> onLoadingComponentsAction,
            IStartupProgressInformation startupProgress)
        {
            Guard.NotNull(components, nameof(components));

            var startupActivity = startupProgress.CreateStartupActivity("Application.Startup");
            int currentStep = 0;

            bool hasComServers = this.comServers.HasComServers;
            // The overall activity has one step for the initial phase, one for starting COM
            // servers when present, and one for finishing. Without COM servers it goes 1 then 2;
            // with them it goes 1, 2 and then 3.
            startupActivity.StepCount = hasComServers ? 3 : 2;
            startupActivity.Description = Resource.StartupProgressDescription;
            startupActivity.CurrentStep = ++currentStep;

            // Each phase gets its own sub-activity sized for the component count plus its start
            // step. For example, 4 loaders give 5 steps per phase.
            var loadComponentsActivity = new StartupActivity(
                startupActivity,
                "Application.Startup.LoadComponents",
                Resource.LoadComponentsProgressDescription,
                components.Count);
            var connectComponentsActivity = new StartupActivity(
                startupActivity,
                "Application.Startup.ConnectToOtherComponents",
                Resource.ConnectToOtherComponentsProgressDescription,
                components.Count);
            var createUiActivity = new StartupActivity(
                startupActivity,
                "Application.Startup.CreateUserInterface",
                Resource.CreateUserInterfaceProgressDescription,
                components.Count);
            var finalizeActivity = new StartupActivity(
                startupActivity,
                "Application.Startup.FinalizeInitialization",
                Resource.FinalizeInitializationProgressDescription,
                components.Count);
            var startupCompletedActivity = new StartupActivity(
                startupActivity,
                "Application.Startup.StartupCompleted",
                Resource.StartupCompletedProgressDescription,
                components.Count);

            loadComponentsActivity.Start();
            // The callback sees the application after the loading phase has started but before any
            // component is loaded.
            onLoadingComponentsAction(this);

            this.performanceLogging.WriteMessage(
                Resource.PerformanceCounterModulName,
                Resource.PerformanceCounterCreateComponentsAction,
                Resource.PerformanceCounterBeginTimestamp);
            foreach (IFrameComponentLoader loader in components)
            {
                // Null loaders are skipped without a progress step, so the loading activity can
                // stop short of its step count.
                if (loader != null)
                {
                    try
                    {
                        this.LoadComponent(loader);
                        loadComponentsActivity.Step();
                    }
                    catch (Exception cause)
                    {
                        throw new ComponentStartupException(cause, loader.AssemblyName);
                    }
                }
            }

            this.performanceLogging.WriteMessage(
                Resource.PerformanceCounterModulName,
                Resource.PerformanceCounterCreateComponentsAction,
                Resource.PerformanceCounterEndTimestamp);
            this.performanceLogging.WriteMessage(
                Resource.PerformanceCounterModulName,
                Resource.PerformanceCounterConnectToOtherComponentsAction,
                Resource.PerformanceCounterBeginTimestamp);
            connectComponentsActivity.Start();
            foreach (FrameComponentSite componentSite in componentSites)
            {
                try
                {
                    componentSite.OnConnectToOtherComponents();
                    connectComponentsActivity.Step();
                    this.performanceLogging.WriteMessage(
                        Resource.PerformanceCounterModulName,
                        Resource.PerformanceCounterConnectToOtherComponentsAction,
                        componentSite.Component.ToString());
                }
                catch (Exception cause)
                {
                    throw new ComponentStartupException(cause, componentSite.Component?.ToString());
                }
            }

            this.performanceLogging.WriteMessage(
                Resource.PerformanceCounterModulName,
                Resource.PerformanceCounterConnectToOtherComponentsAction,
                Resource.PerformanceCounterEndTimestamp);

            this.performanceLogging.WriteMessage(
                Resource.PerformanceCounterModulName,
                Resource.PerformanceCounterInsertGUIElementsAction,
                Resource.PerformanceCounterBeginTimestamp);
            // One event args instance is shared by all components during UI creation.
            var e = new CreateUserInterfaceEventArgs(this);
            createUiActivity.Start();
            foreach (FrameComponentSite componentSite in componentSites)
            {
                try
                {
                    componentSite.OnCreateUserInterface(e);
                    createUiActivity.Step();
                    this.performanceLogging.WriteMessage(
                        Resource.PerformanceCounterModulName,
                        Resource.PerformanceCounterInsertGUIElementsAction,
                        componentSite.Component.ToString());
                }
                catch (Exception cause)
                {
                    throw new ComponentStartupException(cause, componentSite.Component?.ToString());
                }
            }

            this.performanceLogging.WriteMessage(
                Resource.PerformanceCounterModulName,
                Resource.PerformanceCounterInsertGUIElementsAction,
                Resource.PerformanceCounterEndTimestamp);

            // Document type commands are bound after every component has created its UI, where
            // document types are created, and before finalization.
            this.windowManager.BindDocumentTypeCommands(this.commandBindings);

            finalizeActivity.Start();
            foreach (FrameComponentSite componentSite in componentSites)
            {
                try
                {
                    componentSite.OnFinalizeInitialization();
                    finalizeActivity.Step();
                }
                catch (Exception cause)
                {
                    throw new ComponentStartupException(cause, componentSite.Component?.ToString());
                }
            }

            this.performanceLogging.WriteMessage(
                Resource.PerformanceCounterModulName,
                Resource.PerformanceCounterStartupCompletedAction,
                Resource.PerformanceCounterBeginTimestamp);
            startupCompletedActivity.Start();
            foreach (FrameComponentSite componentSite in componentSites)
            {
                try
                {
                    componentSite.OnStartupCompleted();
                    startupCompletedActivity.Step();
                    this.performanceLogging.WriteMessage(
                        Resource.PerformanceCounterModulName,
                        Resource.PerformanceCounterStartupCompletedAction,
                        componentSite.Component.ToString());
                }
                catch (Exception cause)
                {
                    throw new ComponentStartupException(cause, componentSite.Component?.ToString());
                }
            }

            this.performanceLogging.WriteMessage(
                Resource.PerformanceCounterModulName,
                Resource.PerformanceCounterStartupCompletedAction,
                Resource.PerformanceCounterEndTimestamp);

            // COM servers start only after every component has completed startup, so early COM
            // clients find a fully initialized application.
            if (hasComServers)
            {
                startupActivity.Description = Resource.StartingComServersProgressDescription;
                startupActivity.CurrentStep = ++currentStep;
                this.comServers.Startup(this);
            }

            startupActivity.Description = Resource.FinishedStartupProgressDescription;
            startupActivity.CurrentStep = ++currentStep;
        }

        /// <summary>
        /// Leaves full screen first, then asks components, document windows and components again,
        /// stopping at the first refusal. All and Any both stop early, so components after a
        /// refusing one are not asked. A refusal in the first round leaves the reason at
        /// ShutdownNotStopped, and the document step can set its own reason. On refusal every
        /// component is told that shutdown stopped, and a failure result is returned, with a
        /// save-specific message when a document failed to save.
        /// </summary>
        private Result ShutdownRequest(SaveBehavior saveBehavior)
        {
            Log.Info($"Requesting shutdown: {saveBehavior}");
            if (this.Configuration.LogShutdownRequestMessages)
            {
                this.MessageHandler.Log(FrameMessages.ShutdownRequested());
            }

            this.IsFullScreen = false;

            bool allowShutdown = true;
            StoppedShutdownReason stoppedShutdownReason = StoppedShutdownReason.ShutdownNotStopped;
            if (!this.componentSites.All(site => site.OnShutdownRequest(saveBehavior)))
            {
                allowShutdown = false;
            }

            if (allowShutdown && !this.windowManager.CloseAllDocumentsAtShutdown(saveBehavior, ref stoppedShutdownReason))
            {
                allowShutdown = false;
            }

            if (allowShutdown && this.componentSites.Any(site => !site.OnStartShutdown(saveBehavior)))
            {
                stoppedShutdownReason = StoppedShutdownReason.StoppedByComponent;
                allowShutdown = false;
            }

            var result = Result.Ok;
            if (!allowShutdown)
            {
                this.OnShutdownStopped(stoppedShutdownReason);
                IMessageInfo message = stoppedShutdownReason == StoppedShutdownReason.StoppedByDocumentSaveFailure
                    ? FrameMessages.CannotSaveAndShutdown()
                    : FrameMessages.CannotShutdown();
                result = new Result(message);
                if (this.Configuration.LogShutdownRequestMessages)
                {
                    this.MessageHandler.Log(message);
                }
            }

            return result;
        }

        /// <summary>
        /// Every component site is notified, including those that were never asked because an
        /// earlier one refused.
        /// </summary>
        private void OnShutdownStopped(StoppedShutdownReason reason)
        {
            Log.Info($"Shutdown has been stopped: {reason}");
            var e = new StoppedShutdownEventArgs(reason);
            foreach (FrameComponentSite componentSite in this.componentSites)
            {
                componentSite.OnStoppedShutdown(e);
            }
        }

        /// <summary>
        /// Does nothing unless the application is running. Setting Exiting at once makes a second
        /// call, such as a queued deferred shutdown, a no-op and makes CanExit false. Teardown runs
        /// in a fixed order: environment, non-persistent UI, documents and saved state, remaining
        /// UI, COM servers, window manager, main window, component connections, disconnect, view
        /// shutdown and finally performance logging.
        /// </summary>
        private void Shutdown()
        {
            if (!this.IsRunning)
            {
                return;
            }

            this.State = RunState.Exiting;

            Log.Info("Shutting down...");
            this.performanceLogging.WriteMessage(
                Resource.PerformanceCounterModulName,
                Resource.PerformanceCounterShutDownAction,
                Resource.PerformanceCounterBeginTimestamp);

            this.environment.StartShutdown();

            foreach (FrameComponentSite componentSite in this.componentSites)
            {
                componentSite.OnRemoveNonPersistentUserInterface();
            }

            // Documents are destroyed and user interface state and settings are saved after
            // non-persistent UI is removed but while the components' persistent UI is still in
            // place.
            this.OnNonPersistentUserInterfaceRemoved();

            foreach (FrameComponentSite componentSite in this.componentSites)
            {
                componentSite.OnRemoveUserInterface();
            }

            this.comServers.Shutdown();
            this.windowManager.Shutdown();
            this.mainWindow.Shutdown();

            foreach (FrameComponentSite componentSite in this.componentSites)
            {
                componentSite.OnRemoveComponentConnections();
            }

            foreach (FrameComponentSite componentSite in this.componentSites)
            {
                componentSite.OnDisconnect();
            }

            this.viewServices.Shutdown.Shutdown();

            this.performanceLogging.WriteMessage(
                Resource.PerformanceCounterModulName,
                Resource.PerformanceCounterShutDownAction,
                Resource.PerformanceCounterEndTimestamp);

            this.performanceLogging.Shutdown();
        }

        /// <summary>
        /// Runs its body at most once. Quitting is raised before the COM message filter starts
        /// shutting down and before each automation-exposed object shuts down its automation.
        /// </summary>
        private void ShutdownAutomation()
        {
            if (!this.isAutomationShutDown)
            {
                Log.Info("Shutting down automation...");
                this.MessageHandler.Log(FrameMessages.ShutdownStarted());
                this.isAutomationShutDown = true;

                this.Quitting?.Invoke();
                this.comMessageFilter.StartShutdown();

                this.applicationEnvironment?.ShutdownAutomation();
                this.extensionCommands.ShutdownAutomation();
                this.applicationVersion.ShutdownAutomation();
                this.productVersion.ShutdownAutomation();
                this.windowManager.ShutdownAutomation();
                this.mainWindow.ShutdownAutomation();
            }
        }

        /// <summary>
        /// Documents are destroyed before the interface state and user settings are saved.
        /// </summary>
        private void OnNonPersistentUserInterfaceRemoved()
        {
            this.windowManager.DestroyAllDocuments();

            this.viewServices.MainWindowServices.SaveUserInterfaceState();

            this.mainWindow.SaveUserSettings(this.UserSettings);
            this.windowManager.SaveUserSettings(this.UserSettings);
        }

        /// <summary>
        /// Run states in lifecycle order. Starting is the default, and Exiting is final.
        /// </summary>
        private enum RunState
        {
            Starting,
            Running,
            Exiting,
        }

        /// <summary>
        /// Wraps one startup-phase sub-activity and tracks its step counter. If the sub-activity
        /// cannot be created, the error is logged and Start and Step still count but report
        /// nothing.
        /// </summary>
        private class StartupActivity
        {
            private readonly IProgressActivity activity;
            private int counter;

            internal StartupActivity(IProgressActivity startupActivity, string key, string description, int componentCount)
            {
                Guard.NotNull(startupActivity, nameof(startupActivity));
                Guard.NotEmpty(key, nameof(key));

                this.activity = startupActivity.AddSubActivity(key);
                if (this.activity != null)
                {
                    // With n components the activity has n + 1 steps: Start sets step 1 and each
                    // of the n Step calls adds one, so a phase that finishes for all components
                    // ends exactly at n + 1.
                    this.activity.StepCount = componentCount + 1; // also the first step
                    this.activity.Description = description;
                }
                else
                {
                    Log.Error("Cannot create progress activity: " + key);
                }
            }

            internal void Start()
            {
                this.counter = 1;
                if (this.activity != null)
                {
                    this.activity.CurrentStep = 1;
                }
            }

            internal void Step()
            {
                this.counter++;
                if (this.activity != null)
                {
                    this.activity.CurrentStep = this.counter;
                }
            }
        }
    }
}
