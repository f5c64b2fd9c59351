/*
 * View model for a tool window identified by a window id, acting as the site handed to the
 * IToolWindow in the constructor. Its open state is the IsClosed flag: Show and the close command
 * change it, full-screen mode forces it closed and blocks reopening, and concealing closes it.
 * Reopening asks the window manager to ensure a parent before IsClosedChanged is raised. That
 * event is suppressed once the content is destroyed. The dock, auto-hide and close capability
 * flags default to true and notify only on real changes.
 */
using System;
using System.Diagnostics;
using System.Windows.Media;
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    [DebuggerDisplay("Id = {WindowId}")]
    internal class ToolWindowViewModel : WindowViewModel, IToolWindowSite
    {
        #region Events

        public event EventHandler<EventArgs> IsClosedChanged;

        #endregion

        #region Properties

        /// <summary>
        /// The icon is looked up by window id on every read.
        /// </summary>
        public override ImageSource Icon => Icons.TryGetIcon(WindowId);

        public override string LayoutPaneName { get; }

        public override WorkbookTabViewModel WorkbookTab => workbookTab;

        public bool CanBeDocked
        {
            get => canBeDocked;
            set
            {
                if (CanBeDocked != value)
                {
                    canBeDocked = value;
                    OnPropertyChanged(nameof(CanBeDocked));
                }
            }
        }

        public bool CanBeAutoHidden
        {
            get => canBeAutoHidden;
            set
            {
                if (CanBeAutoHidden != value)
                {
                    canBeAutoHidden = value;
                    OnPropertyChanged(nameof(CanBeAutoHidden));
                }
            }
        }

        public override bool CanBeClosed
        {
            get => canBeClosed;
            set
            {
                if (CanBeClosed != value)
                {
                    canBeClosed = value;
                    OnPropertyChanged(nameof(CanBeClosed));
                }
            }
        }

        public bool IsClosed
        {
            get => isClosed;
            set
            {
                // Assigning the current value does nothing, and reopening (setting false) is
                // ignored while the window is full screen.
                if (isClosed == value || (IsFullScreen && !value))
                {
                    return;
                }
                isClosed = value;
                if (!isClosed)
                {
                    // A window being opened gets its parent ensured by the window manager before
                    // any listener is notified.
                    WindowManager.EnsureParent(this);
                }
                OnPropertyChanged(nameof(IsClosed));
                OnIsClosedChanged();
            }
        }

        public bool IsConcealed
        {
            get => isConcealed;
            set
            {
                if (isConcealed != value)
                {
                    // Tool window is closed when hidden
                    if (value)
                    {
                        IsClosed = true;
                    }
                    isConcealed = value;
                }
            }
        }

        IToolWindow IToolWindowSite.Window => toolWindow;

        internal override IWindow Window => toolWindow;

        internal override string WindowId => windowId;

        internal override bool IsDocument => false;

        /// <summary>
        /// A closed window is never reported as docked as a document, and the window manager is not
        /// asked in that case.
        /// </summary>
        internal override bool IsDockedAsDocument => !IsClosed && WindowManager.IsDockedAsDocument(this);

        #endregion

        #region Methods

        internal ToolWindowViewModel(string windowId, IToolWindow toolWindow, IWindowManager windowManager, FrameCommandManager commander, IContextMenuSupport menuSupport)
            : base(windowManager, commander, menuSupport)
        {
            Guard.NotEmpty(windowId, nameof(windowId));
            Guard.NotNull(toolWindow, nameof(toolWindow));
            this.windowId = windowId;
            this.toolWindow = toolWindow;
            workbookTab = new ToolWindowWorkbookTabViewModel(this, commander);
            // The layout pane name is the window id converted to a XAML-valid name.
            LayoutPaneName = XamlHelper.ToXamlName(this.windowId);
            // SetSite is called last, after every field is assigned, so the window receives a
            // fully initialized site.
            this.toolWindow.SetSite(this);
        }

        public override void Dispose()
        {
            workbookTab?.Dispose();
            base.Dispose();
        }

        internal override bool CanExecuteCloseCommand()
        {
            // Closing is possible only when allowed and not already closed. Otherwise
            // ExecuteCloseCommand returns false without changing anything.
            return CanBeClosed && !IsClosed;
        }

        internal override bool ExecuteCloseCommand()
        {
            if (CanExecuteCloseCommand())
            {
                IsClosed = true;
                return true;
            }
            return false;
        }

        internal override void SetFullScreen(bool value)
        {
            // Cannot be opended when a tool window is in full screen
            if (value)
            {
                IsClosed = true;
            }
            base.SetFullScreen(value);
        }

        protected override string GetHelpId()
        {
            string helpId = base.GetHelpId();
            if (helpId.IsNullOrEmpty())
            {
                // Falls back to the window id when the base has no help id.
                helpId = WindowId;
            }
            return helpId;
        }

        protected override bool Show()
        {
            IsClosed = false;
            // Returns false when the setter refused to reopen, for example while in full-screen
            // mode.
            return !IsClosed;
        }

        private void OnIsClosedChanged()
        {
            // After the content is destroyed, the event is no longer raised, so subscribers are
            // not called for a torn-down window.
            if (!IsContentDestroyed)
            {
                IsClosedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        #endregion

        #region Fields

        private readonly string windowId;
        private readonly IToolWindow toolWindow;
        private readonly ToolWindowWorkbookTabViewModel workbookTab;
        private bool isClosed;
        private bool isConcealed;
        private bool canBeClosed = true;
        private bool canBeDocked = true;
        private bool canBeAutoHidden = true;

        #endregion
    }
}
