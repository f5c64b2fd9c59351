/*
 * Models one framed tool window. It lazily turns the tool's content, either a WPF UIElement or a
 * Windows Forms Control wrapped in a FrameFormsHost, into a root element, routes frame commands to
 * that content and tracks whether the window is covered. Derived classes supply the window, tab,
 * icon and close behaviour, while the IWindowManager owns window state, activation and keyboard
 * contexts. Reading RootElement creates the content, and DestroyContent tears it down once; after
 * that, command routing and activation events are suppressed and the content is replaced by an
 * empty placeholder element.
 */
namespace torneTec.Common.Windows.Frame.ViewModels
{
    using torneTec.Common.FrameComponent;
    using torneTec.Common.Windows.Frame.ComponentModel;
    using torneTec.Common.Windows.Frame.Interop;
    using torneTec.Common.Windows.Frame.ToolAutomation;
    using torneTec.Common.Windows.Frame.Utilities;
    using torneTec.Common.Windows.Frame.Views;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Forms;
    using System.Windows.Interop;
    using System.Windows.Media;
    using CommandArgs = torneTec.Common.FrameComponent.UpdateCommandStateEventArgs;
    using FrameWindowState = torneTec.Common.FrameComponent.WindowState;

    internal abstract class WindowViewModel : ViewModelBase, IWindowSite, IFrameCommandManager, IIconHolder, IWindowHelpOpener, IWindowAccess, IAutomationFacadeSite
    {
        private bool canBeDockedAsDocument = true, canBeFloated = true, focusOnActivating = true;
        private readonly FrameCommandManager commander;
        private object content;
        private FrameFormsHost host;
        private ContextMenuModel contextMenu;
        private string caption;
        private string helpId;
        /// <summary>
        /// Tri-state cache: true means covered and null means recompute on the next IsCovered read.
        /// It starts as true, so a window counts as covered until a visibility change or a restored
        /// main window clears it.
        /// </summary>
        private bool? isCovered = true;
        private bool isPinned;

        protected WindowViewModel(IWindowManager windowManager, FrameCommandManager commander, IContextMenuSupport menuSupport)
        {
            Guard.NotNull(windowManager, nameof(windowManager));
            Guard.NotNull(commander, nameof(commander));
            Guard.NotNull(menuSupport, nameof(menuSupport));

            this.WindowManager = windowManager;
            this.commander = commander;
            this.MenuSupport = menuSupport;
        }

        public event EventHandler<EventArgs> Activated;
        public event EventHandler<EventArgs> Deactivating;
        public event EventHandler<EventArgs> IsCoveredChanged;
        public event EventHandler<EventArgs> Destroying;
        public event EventHandler<HelpRequestedEventArgs> HelpRequested;

        public UIElement RootElement
        {
            get
            {
                // Because content is created on first access, this getter can throw
                // InvalidOperationException when the window content is missing or of an
                // unsupported type.
                this.InitializeContent();
                return this.RawRootElement;
            }
        }

        public bool CanBeDockedAsDocument
        {
            get
            {
                return this.canBeDockedAsDocument;
            }

            set
            {
                // Raises PropertyChanged only on an actual change, unlike IsPinned and
                // FocusOnActivating, which raise it on every set.
                if (this.CanBeDockedAsDocument != value)
                {
                    this.canBeDockedAsDocument = value;
                    this.OnPropertyChanged(nameof(this.CanBeDockedAsDocument));
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the window is auto-hidden.
        /// </summary>
        public bool IsPinned
        {
            get
            {
                return this.isPinned;
            }

            set
            {
                this.isPinned = value;
                this.OnPropertyChanged(nameof(this.IsPinned));
            }
        }

        /// <summary>
        /// Gets a value indicating whether the window gets the focus when it is shown.
        /// </summary>
        public bool FocusOnActivating
        {
            get
            {
                return this.focusOnActivating;
            }

            set
            {
                this.focusOnActivating = value;
                this.OnPropertyChanged(nameof(this.FocusOnActivating));
            }
        }

        public virtual string DecoratedCaption => this.Caption;
        public IPredefinedFrameCommands PredefinedCommands => this.commander.PredefinedCommands;

        public string Caption
        {
            get
            {
                return this.caption;
            }

            set
            {
                this.caption = value;
                this.OnPropertyChanged(nameof(this.Caption));
                // DecoratedCaption is derived from Caption and may be overridden, so its bindings
                // must be told as well.
                this.OnPropertyChanged(nameof(this.DecoratedCaption));
            }
        }

        public string HelpID
        {
            get
            {
                // allows override without duplicating the field
                return this.GetHelpId();
            }

            set
            {
                this.helpId = value;
            }
        }

        [SuppressMessage("design", "CA1033: point 2.1", Justification = "no real property, WindowManager handles context menus")]
        public IContextMenu ContextMenu
        {
            get
            {
                // The menu is built on first request. It uses RawRootElement rather than
                // RootElement, so reading this property never forces content creation; if no
                // content exists yet, InitializeContent attaches the menu later.
                if (this.contextMenu == null)
                {
                    this.contextMenu = new ContextMenuModel(this, this.CommandRegistry);
                    var root = this.RawRootElement;
                    if (root != null)
                    {
                        this.MenuSupport.AttachContextMenu(root, this.contextMenu);
                    }
                }

                return this.contextMenu;
            }
        }

        IWorkbookTab IWindowSite.WorkbookTab => this.WorkbookTab;

        public bool CanBeFloated
        {
            get
            {
                return this.canBeFloated;
            }

            set
            {
                if (this.CanBeFloated != value)
                {
                    this.canBeFloated = value;
                    this.OnPropertyChanged(nameof(this.CanBeFloated));
                    // AllowFloat depends on CanBeFloated, so its bindings are refreshed too.
                    this.OnPropertyChanged(nameof(this.AllowFloat));
                }
            }
        }

        /// <summary>
        /// Floating is offered only while it is permitted and the window is not full screen.
        /// </summary>
        public bool AllowFloat => this.CanBeFloated && !this.IsFullScreen;

        public FrameWindowState WindowState
        {
            get
            {
                return this.WindowManager.GetWindowState(this);
            }

            set
            {
                // Lets a derived class check the requested state before the window manager applies
                // it; the base check accepts every value.
                this.CheckCanSetWindowState(value);
                this.WindowManager.SetWindowState(this, value);
            }
        }

        public bool IsCovered
        {
            get
            {
                // Recomputed only after UpdateIsCovered has cleared the cache. The window counts
                // as covered when it has no root element, the root is not visible, or the main
                // window is minimized.
                if (!this.isCovered.HasValue)
                {
                    var root = this.RawRootElement;
                    this.isCovered = root == null || !root.IsVisible || this.WindowManager.IsMainWindowMinimized;
                }

                return this.isCovered.Value;
            }
        }

        public bool IsActive => this.WindowManager.ActiveWindow == this;

        public Func<object> GetAutomationContent { internal get; set; }
        public Func<string, bool> HandleCommand { internal get; set; }
        public Func<CommandArgs, bool> UpdateCommandState { internal get; set; }
        public IAutomationFacade Facade { get; set; }

        #region Implementation of IWindowAccess

        /// <summary>
        /// Automation clients see only what the tool exposes through GetAutomationContent, or null
        /// if no delegate is set.
        /// </summary>
        object IWindowAccess.Content => this.GetAutomationContent?.Invoke();
        /// <summary>
        /// Size comes from the last layout pass's desired size, not the rendered size.
        /// </summary>
        double IWindowAccess.Height => this.RawRootElement.DesiredSize.Height;
        /// <summary>
        /// PointToScreen needs the root element to be connected to a presentation source, so these
        /// getters throw for content that is not on screen.
        /// </summary>
        double IWindowAccess.Left => this.RawRootElement.PointToScreen(new Point(0, 0)).X;
        double IWindowAccess.Top => this.RawRootElement.PointToScreen(new Point(0, 0)).Y;
        string IWindowAccess.Caption => this.DecoratedCaption;

        /// <summary>
        /// Both the Invisible and the Unknown states count as not visible.
        /// </summary>
        bool IWindowAccess.Visible => this.WindowState != FrameWindowState.Invisible && this.WindowState != FrameWindowState.Unknown;
        double IWindowAccess.Width => this.RawRootElement.DesiredSize.Width;

        FrameWindowState IWindowAccess.State
        {
            get => this.WindowState;
            set => this.WindowState = value;
        }

        bool IWindowAccess.IsWindow(IWindow window)
        {
            return this.Window == window;
        }

        void IWindowAccess.Show()
        {
            // Unlike Activate, this skips the derived Show check and makes the window active
            // directly.
            this.WindowManager.ActiveWindow = this;
        }

        #endregion

        internal bool IsContentDestroyed { get; set; }

        public abstract WorkbookTabViewModel WorkbookTab { get; }

        /// <summary>
        /// Documents open maximized by default, and all other windows open floating.
        /// </summary>
        internal FrameWindowState DefaultWindowState => this.IsDocument ? FrameWindowState.Maximized : FrameWindowState.Floating;

        public abstract ImageSource Icon { get; }

        public abstract string LayoutPaneName { get; }

        public abstract bool CanBeClosed { get; set; }

        internal abstract IWindow Window { get; }

        /// <summary>
        /// The Forms host takes precedence; for WPF content the content itself is the root, and
        /// before content creation this is null.
        /// </summary>
        internal UIElement RawRootElement => this.host ?? this.content as UIElement;

        internal abstract string WindowId { get; }

        internal abstract bool IsDocument { get; }

        internal IContextMenuSupport MenuSupport { get; }

        internal abstract bool IsDockedAsDocument { get; }

        internal IKeyboardContext KeyboardContext => this.Window.KeyboardContext;

        internal IReadOnlyList<ContextMenuItemViewModel> WorkbookTabMenuItems => this.WorkbookTab.GetMenuItems();

        protected IWindowManager WindowManager { get; }

        protected IFrameCommandRegistry CommandRegistry => this.commander;

        protected IIconRegistry Icons => this.CommandRegistry;

        protected bool IsFullScreen { get; set; }

        /// <summary>
        /// A HelpRequested handler can take over completely by setting Handled, which makes the
        /// method return true. Otherwise the id taken from the handler, or this.HelpID when that id
        /// counts as null or empty, is returned through helpIdReturned with a false result.
        /// Example: a handler that leaves Handled unset and HelpID empty yields this.HelpID and
        /// false.
        /// </summary>
        public bool OpenHelp(out string helpIdReturned)
        {
            helpIdReturned = null;

            // If user defined handler is set => Use this one
            var helpRequested = this.HelpRequested;
            if (helpRequested != null)
            {
                var args = new HelpRequestedEventArgs();
                helpRequested(this, args);

                // If handler set return => Return
                if (helpRequested != null && args.Handled == true)
                {
                    return true;
                }

                // Else use id returned from handler
                helpIdReturned = args.HelpID;
            }

            // If help id is empty, use it from ViewModel
            if (helpIdReturned.IsNullOrEmpty())
            {
                // Not Set => Use the one from ViewModel
                helpIdReturned = this.HelpID;
            }

            // No custom help handled
            return false;
        }

        public IFrameCommand GetCommand(string commandId)
        {
            return this.commander.GetCommand(commandId);
        }

        public void ShowControls(string[] commandIds) => this.commander.ShowControls(commandIds);
        public void HideControls(string[] commandIds) => this.commander.HideControls(commandIds);

        internal abstract bool CanExecuteCloseCommand();
        internal abstract bool ExecuteCloseCommand();

        public void Activate()
        {
            // The derived Show decides whether the window can be shown, and only on success does
            // the window manager make it active.
            if (this.Show())
            {
                this.WindowManager.ActiveWindow = this;
            }
        }

        public IKeyboardContext CreateKeyboardContext(string name)
        {
            Guard.NotEmpty(name, nameof(name));

            // Hack to ease context sharing for older tools (DCF, VarMan)
            return this.WindowManager.GetKeyboardContext(name);
        }

        /// <summary>
        /// Called whenever view is closed using close button, deleting the last msr etc.
        /// </summary>
        /// <param name="saveChanges">Is true if there are any changes, else false.</param>
        public void Close(bool saveChanges)
        {
            // Calls are ignored for windows that cannot be closed, and the close command's result
            // is discarded.
            if (this.CanBeClosed)
            {
                // Close window
                _ = this.ExecuteCloseCommand();
            }
        }

        protected abstract bool Show();

        public override void Dispose()
        {
            // After DestroyContent the host field is null, so this only disposes a host that was
            // never destroyed.
            this.host?.Dispose();
            base.Dispose();
        }

        void IIconHolder.AddIcon(object image)
        {
            // The image is registered under this window's id, and Icon is raised so that bindings
            // reread it.
            this.CommandRegistry.AddBitmap(this.WindowId, image);
            this.OnPropertyChanged(nameof(this.Icon));
        }

        /// <summary>
        /// Resolves a command's state in priority order: a binding on the window's command set
        /// wins, then the tool's UpdateCommandState delegate, which counts only when it returns
        /// true. The result tells the caller whether this window handled the command; after
        /// DestroyContent it always returns false.
        /// </summary>
        internal bool UpdateCommand(FrameCommand command)
        {
            Guard.NotNull(command, nameof(command));

            // Hack: control might still want to handle commands even though the window is already destroyed (internal command, e.g. F2)
            if (this.IsContentDestroyed)
            {
                return false;
            }

            var binding = this.TryGetCommandBinding(command);
            if (binding != null)
            {
                command.UpdateState(binding);
                return true;
            }

            if (this.UpdateCommandState != null)
            {
                var args = new CommandArgs(command.CommandID);
                if (this.UpdateCommandState(args))
                {
                    command.UpdateState(args);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Follows the same priority as UpdateCommand: a binding executes directly, otherwise the
        /// HandleCommand delegate is tried. True means this window consumed the command.
        /// </summary>
        internal bool ExecuteCommand(FrameCommand command)
        {
            Guard.NotNull(command, nameof(command));

            // Hack: control might still want to handle commands even though the window is already destroyed (internal command, e.g. F2)
            if (this.IsContentDestroyed)
            {
                return false;
            }

            var binding = this.TryGetCommandBinding(command);
            if (binding != null)
            {
                command.Execute(binding);
                return true;
            }

            // Fallback: for backwards compatibility, release 6.2 compatibility
            if (this.HandleCommand != null)
            {
                // Refreshing the state first makes the IsEnabled check below reflect the tool's
                // current answer rather than a stale value.
                if (this.UpdateCommandState != null)
                {
                    var args = new CommandArgs(command.CommandID);
                    if (this.UpdateCommandState(args))
                    {
                        command.UpdateState(args);
                    }
                }

                // HandleCommand will throw an invalid cast exception when the command is not handled, so only call it when the command
                // is enabled (graceful degradation for internal commands that are disabled. e.g. F2)
                if (command.IsEnabled && this.HandleCommand(command.CommandID))
                {
                    return true;
                }
            }

            return false;
        }

        internal virtual void SetFullScreen(bool value)
        {
            this.IsFullScreen = value;
            // AllowFloat depends on IsFullScreen, so entering or leaving full screen must refresh
            // it.
            this.OnPropertyChanged(nameof(this.AllowFloat));
        }

        internal void OnMainWindowMinimizedChanged(bool mainWindowIsMinimized)
        {
            // True marks the window covered outright. False clears the cache so that IsCovered is
            // recomputed from visibility and the main window state.
            this.UpdateIsCovered(mainWindowIsMinimized);
        }

        /// <summary>
        /// Makes sure the tool can't allocate memory after the window is no longer used. Called by the window manager.
        /// Nulls all event handlers and dismisses the native content if it can be disposed.
        /// </summary>
        internal void DestroyContent()
        {
            // Content might not exist if closed during startup
            if (!this.IsContentDestroyed)
            {
                // Setting the flag first makes the method run only once, and it stops command
                // routing and activation events for the rest of the teardown.
                this.IsContentDestroyed = true;
                // Raised while subscribers are still attached, before the facade and content
                // disappear.
                this.Destroying?.Invoke(this, EventArgs.Empty);

                // Make sure tools can't call in the frame after this point (e.g. timers)
                this.Facade?.DetachSite();
                this.Facade = null;

                this.WindowManager.OnWindowDestroying(this);

                // to unsubscribe from weak main window event
                this.isCovered = true;

                var root = this.RawRootElement;
                if (root != null)
                {
                    root.IsVisibleChanged -= this.OnRootElementIsVisibleChanged;
                }

                if (this.contextMenu != null)
                {
                    if (root != null)
                    {
                        this.MenuSupport.DetachContextMenu(root, this.contextMenu);
                    }

                    this.contextMenu.Destroy();
                }

                // The original content is captured before the field is replaced, because
                // afterwards it could no longer be reached for disposal.
                var disposable = this.content as IDisposable;

                // to avoid further usage, covers all cases in tools (extension methods, events)
                this.content = new UIElement();

                if (this.host != null)
                {
                    // HwndSource contains the actual content which might by managed also
                    // RootVisual returns our host
                    this.host.Dispose();
                    this.host = null;
                }

                // The original content is disposed only after its host, and only if it implements
                // IDisposable; a hosted Windows Forms control is disposed here too.
                disposable?.Dispose();
                // Dropping all handlers releases the tool's subscribers so that this view model
                // does not keep them alive.
                this.Activated = null;
                this.Deactivating = null;
                this.HelpRequested = null;
                this.IsCoveredChanged = null;
                this.Destroying = null;
            }
        }

        internal void OnDeactivating()
        {
            // The flag also covers calls that arrive during teardown, before the handlers are
            // nulled.
            if (!this.IsContentDestroyed)
            {
                this.Deactivating?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void OnActivated()
        {
            if (!this.IsContentDestroyed)
            {
                this.Activated?.Invoke(this, EventArgs.Empty);
            }
        }

        protected bool CanExecuteCommand(string commandId)
        {
            var command = this.CommandRegistry.TryGetCommand(commandId);
            // Short-circuit order matters: IsEnabled is read only after UpdateCommand has
            // refreshed the state. A command that nothing in this window claims counts as not
            // executable.
            return command != null &&
                   this.UpdateCommand(command) &&
                   command.IsEnabled;
        }

        protected void ExecuteCommand(string commandId)
        {
            var command = this.CommandRegistry.TryGetCommand(commandId);
            // Unknown command ids are ignored silently.
            if (command != null)
            {
                _ = this.ExecuteCommand(command);
            }
        }

        protected FrameCommandBinding TryGetCommandBinding(FrameCommand command)
        {
            // Returns null when the window has no command set or no binding for this id.
            return this.Window.Commands?.TryGetBinding(command.CommandID);
        }

        // clients can overwrite this (eg Compare uses parent context)
        protected virtual string GetHelpId()
        {
            return this.helpId;
        }

        protected virtual void CheckCanSetWindowState(FrameWindowState windowState)
        {
        }

        // to reduce interdependencies between WindowViewModel and window manager
        private void InitializeContent()
        {
            // Runs once: after creation the content is non-null, and after DestroyContent the flag
            // blocks it.
            if (this.content == null && !this.IsContentDestroyed)
            {
                var content = this.Window.WindowContent;
                Guard.ThrowInvalidOperationIf(content == null, "Window content is null");

                FrameFormsHost host = null;
                // Anything that is not a WPF element must be a Windows Forms control, which is
                // wrapped in a FrameFormsHost; any other type throws InvalidOperationException.
                if (!(content is UIElement))
                {
                    var fwfContent = content as System.Windows.Forms.Control;
                    Guard.ThrowInvalidOperationIf(fwfContent == null, "Window content is no WPF UIElement or Forms Control");
                    host = new FrameFormsHost(fwfContent);
                }

                // The field keeps the original tool object, WPF or Forms, so that DestroyContent
                // can dispose it separately from the host.
                this.content = content;
                this.host = host;

                var root = this.RawRootElement;
                if (root != null)
                {
                    root.IsVisibleChanged += this.OnRootElementIsVisibleChanged;

                    // A context menu requested before the content existed is attached now.
                    if (this.contextMenu != null)
                    {
                        this.MenuSupport.AttachContextMenu(root, this.contextMenu);
                    }
                }
            }
        }

        private void OnRootElementIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Passing false clears the cache instead of forcing a value, so IsCovered re-evaluates
            // IsVisible on its next read.
            this.UpdateIsCovered(false);
        }

        private void UpdateIsCovered(bool covered)
        {
            // An unknown (null) previous value counts as not covered for the comparison.
            var wasCovered = this.isCovered.HasValue && this.isCovered.Value;
            this.isCovered = covered ? true : null;

            // Reading IsCovered here recomputes a cleared cache, but only when there is a
            // subscriber. Example: the window was covered (true), then the root becomes visible
            // with the main window restored; the cache is cleared, IsCovered recomputes false, and
            // the event fires.
            if (this.IsCoveredChanged != null && wasCovered != this.IsCovered)
            {
                this.IsCoveredChanged(this, EventArgs.Empty);
            }
        }
    }
}
