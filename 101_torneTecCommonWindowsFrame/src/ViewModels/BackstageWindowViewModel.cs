/*
 * Wraps one backstage tab and links its window back to the backstage through the site interface,
 * while holding the content and state the UI binds to. SetWindow attaches the window and passes
 * this object to it as its site. PostProcessConfiguration then rejects tabs that never got a
 * window, and InitializeContent later reads the window's content once, wrapping a Windows Forms
 * control in a FrameFormsHost. OnActivated and OnDeactivating raise their events only when
 * IsActive really changes. Shutdown raises Destroying once and then disposes the host and the
 * content.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.Windows.Frame.Views;
using Forms = System.Windows.Forms;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    internal class BackstageWindowViewModel : ViewModelBase, IBackstageWindowSite, IWindowHelpOpener, IKeyTipSupport
    {
        private readonly string tabId;
        private readonly BackstageViewModel backstage;
        private object content;
        private FrameFormsHost host;
        private string helpId;
        private string caption;
        private string keyTip;
        private bool isShutDown;
        private bool isEnabled = true;
        private bool isVisible = true;
        private IBackstageWindow window;

        internal BackstageWindowViewModel(string tabId, BackstageViewModel backstage)
        {
            Guard.NotEmpty(tabId, nameof(tabId));
            Guard.NotNull(backstage, nameof(backstage));
            this.tabId = tabId;
            this.backstage = backstage;
        }

        public event EventHandler<EventArgs> Activated;

        public event EventHandler<EventArgs> Deactivating;

        public event EventHandler<EventArgs> Destroying;

        public event EventHandler<HelpRequestedEventArgs> HelpRequested;

        public event EventHandler<UpdateCommandStateEventArgs> UpdateButtonState;

        public UIElement RootElement
        {
            get
            {
                // Returns the Forms host when the content was a Forms control, and the WPF content
                // otherwise. It is null before InitializeContent has run, and an empty UIElement
                // after Shutdown.
                return (UIElement)host ?? (content as UIElement);
            }
        }

        public bool IsDefaultTab { get; internal set; }

        public bool Visible
        {
            get
            {
                return isVisible;
            }
            internal set
            {
                if (value != isVisible)
                {
                    isVisible = value;
                    OnPropertyChanged(nameof(Visible));
                    // CanBeSelected depends on both Visible and IsEnabled, so a change of either
                    // must also announce it.
                    OnPropertyChanged(nameof(CanBeSelected));
                }
            }
        }

        public bool IsEnabled
        {
            get
            {
                return isEnabled;
            }
            set
            {
                if (value != isEnabled)
                {
                    isEnabled = value;
                    OnPropertyChanged(nameof(IsEnabled));
                    OnPropertyChanged(nameof(CanBeSelected));
                }
            }
        }

        public string KeyTip
        {
            get
            {
                // Never returns null: an unset key tip reads as an empty string.
                return keyTip ?? string.Empty;
            }
            set
            {
                keyTip = value;
            }
        }

        public string Caption
        {
            get
            {
                return caption;
            }
            set
            {
                caption = value;
                OnPropertyChanged(nameof(Caption));
            }
        }

        public string HelpID
        {
            get
            {
                // A handler can supply the ID by setting Handled. Otherwise the explicit ID is
                // used, then the tab id. Every read of this property invokes the handlers again.
                var helpRequested = HelpRequested;
                if (helpRequested != null)
                {
                    var e = new HelpRequestedEventArgs();
                    helpRequested(this, e);
                    if (e.Handled)
                    {
                        return e.HelpID;
                    }
                }

                return helpId ?? tabId;
            }
            set
            {
                // Empty input is stored as null so the getter falls back to the tab id.
                helpId = string.IsNullOrEmpty(value) ? null : value;
                OnPropertyChanged(nameof(HelpID));
            }
        }

        public bool IsActive { get; private set; }

        IBackstageWindow IBackstageWindowSite.Window
        {
            get
            {
                // Access is rejected through Guard until SetWindow has run.
                Guard.ThrowInvalidOperationIf(window == null, "Window is null");
                return window;
            }
        }

        internal bool HasWindow
        {
            get
            {
                return window != null;
            }
        }

        /// <summary>
        /// Determines whether user can select the tab (ignoring <see cref="IsActive"/>)
        /// </summary>
        internal bool CanBeSelected
        {
            get { return Visible && IsEnabled; }
        }

        internal string TabId
        {
            get { return tabId; }
        }

        public bool OpenHelp(out string helpIdReturned)
        {
            // Returns true only when a handler marks the request Handled. Otherwise it returns
            // false with the handler's HelpID, or HelpID if that is empty. For example, a handler
            // that sets HelpID "x" without Handled yields false and "x". Note that the HelpID
            // fallback raises HelpRequested a second time.
            helpIdReturned = null;
            var helpRequested = HelpRequested;
            if (helpRequested != null)
            {
                var e = new HelpRequestedEventArgs();
                helpRequested(this, e);
                // Either the event is handled and no further help ID processing should be done here...
                if (e.Handled)
                {
                    return true;
                }

                // ... or we take what the delegate has set, if it is not empty
                helpIdReturned = e.HelpID;
            }

            // If the help ID is null or empty, take the one assigned to the commanded item
            if (StringMethods.IsNullOrEmpty(helpIdReturned))
            {
                helpIdReturned = HelpID;
            }

            return false;
        }

        public override void Dispose()
        {
            host?.Dispose();
            base.Dispose();
        }

        void IBackstageWindowSite.Activate()
        {
            // The tab is selected before the backstage opens. A hidden or disabled tab is only
            // logged, and nothing is shown.
            if (CanBeSelected)
            {
                backstage.SelectTab(this);
                backstage.IsOpen = true;
            }
            else
            {
                Log.Error("Cannot activate invisible or disabled backstage window: " + this.Caption);
            }
        }

        void IBackstageWindowSite.CloseBackstage()
        {
            backstage.IsOpen = false;
        }

        internal void SetWindow(IBackstageWindow theWindow)
        {
            Guard.NotNull(theWindow, nameof(theWindow));
            window = theWindow;
            theWindow.SetSite(this);
        }

        internal bool PostProcessConfiguration()
        {
            // Returning false lets the caller drop tabs that were configured without a matching
            // window.
            if (window == null)
            {
                Log.Warning("Unknown backstage tab, ignored: " + TabId);
                return false;
            }

            return true;
        }

        internal void Shutdown()
        {
            // This flag makes Shutdown run once. It also stops InitializeContent from loading
            // content afterwards.
            if (isShutDown)
            {
                return;
            }

            isShutDown = true;
            // Destroying is raised before anything is disposed, so handlers still see live
            // content.
            Destroying?.Invoke(this, EventArgs.Empty);

            var disposable = content as IDisposable;
            var theHost = host;
            // References are captured and the fields are replaced first, so RootElement never
            // hands out the disposed host or content. Only then is disposal done.
            content = new UIElement();
            host = null;
            theHost?.Dispose();
            disposable?.Dispose();
        }

        internal void RefreshCommandStates()
        {
            var handler = UpdateButtonState;
            if (handler != null)
            {
                // Handlers start from the current IsEnabled. The result goes back through the
                // setter, which notifies only on a real change.
                var e = new UpdateCommandStateEventArgs(this.TabId) { IsEnabled = this.IsEnabled };
                handler(this, e);
                IsEnabled = e.IsEnabled;
            }
        }

        internal void InitializeContent()
        {
            // Content is loaded at most once, because it is non-null after the first successful
            // run.
            if (content != null || isShutDown)
            {
                return;
            }

            var theContent = window?.WindowContent;
            Guard.ThrowInvalidOperationIf(theContent == null, "Backstage window content is null : " + tabId);
            // WPF elements are used directly. A Forms control is wrapped in a host that
            // RootElement returns instead, and anything else is rejected.
            if (!(theContent is UIElement))
            {
                var formsContent = theContent as Forms.Control;
                Guard.ThrowInvalidOperationIf(formsContent == null, "Backstage window content is no WPF UIElement or Forms Control: " + tabId);

                host = new FrameFormsHost(formsContent);
            }

            content = theContent;
            OnPropertyChanged(nameof(RootElement));
        }

        internal void OnActivated()
        {
            if (!IsActive)
            {
                IsActive = true;
                Activated?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void OnDeactivating()
        {
            if (IsActive)
            {
                // Deactivating is raised while IsActive is still true. Activated, by contrast, is
                // raised after IsActive is set.
                Deactivating?.Invoke(this, EventArgs.Empty);
                IsActive = false;
            }
        }
    }
}
