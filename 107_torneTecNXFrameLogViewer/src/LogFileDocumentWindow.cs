/*
 * Hosts a log file view in a frame document window. The constructor creates the view, turns on its
 * filter panel, loads the stored placement and the view's own settings, and starts session
 * observing once the control is loaded. The host must call SetSite to give the window its key,
 * placement, caption, help id and keyboard context, and to register the close, copy and
 * filter-panel commands together with help and destroy handlers. When the site is destroyed, the
 * window saves placement and view settings, raises Closing and disposes the view.
 */
using torneTec.Common.FrameComponent;
using torneTec.NXFrameLogViewer.Properties;
using System;
using System.Windows;
using System.Windows.Controls;
using torneTec.Common.MessageHandler;

namespace torneTec.NXFrameLogViewer
{
    internal class LogFileDocumentWindow : UserControl, IDocumentWindow, IWindow
    {
        /// <summary>
        /// Settings section shared by the placement entry and the view's own settings; the
        /// constructor reads both from it and OnDestroying writes both back.
        /// </summary>
        private const string LogFileViewSection = "LogViewer\\Log";
        private const string PlacementKey = "Placement";
        private const string LogFileHelpId = "MessageDialogImpl.LogFileView";

        /// <summary>
        /// Stays null when no read settings were available at construction; SetSite still assigns
        /// it to the site's Placement.
        /// </summary>
        private readonly string? initialPlacement;
        private IKeyboardContext? keyboardContext;

        /// <summary>
        /// Set only by SetSite, so Activate does nothing before that call, while CloseExecuted and
        /// OnDestroying dereference it without a check.
        /// </summary>
        private IDocumentWindowSite? WindowSite { get; set; } = null;
        private torneTec.Common.MessageHandler.ILogFileView View { get; }
        private readonly FrameCommandBindings commands = new();
        internal LogFileDocumentWindow()
        {
            WindowSite = null;
            View = MessageDialogService.CreateLogFileViewControl();

            View.ShowFilterPanel = true;

            Grid panel = new();
            // The control returned by the service is cast to UIElement, so it must derive from it
            // or the cast throws.
            panel.Children.Add((UIElement)View);
            Content = panel;

            // This setting controls the initial placement of the LogWindow.
            var settings = LogViewerComponent.Instance?.EnvironmentAccessor?.ReadSettings;
            if (settings != null)
            {
                initialPlacement = settings.ReadString(LogFileViewSection, PlacementKey, string.Empty);
            }

            // Called whether or not settings were found, so settings may be null here.
            View.ReadSettings(settings, LogFileViewSection);

            Loaded += OnLoaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            // Unsubscribing first means session observing is switched on only for the first Loaded
            // event, even if the control is loaded again later.
            Loaded -= OnLoaded;
            View.ObserveSessions = true;
        }

        internal void Activate()
        {
            WindowSite?.Activate();
        }

        internal event EventHandler? Closing;

        #region IDocumentWindow members

        public FrameCommandBindings Commands => this.commands;
        public IKeyboardContext? KeyboardContext => this.keyboardContext;

        public void SetSite(IDocumentWindowSite site)
        {
            this.WindowSite = site;

            // the DocumentKey must be unique in all NX! DocumentWindow creators
            // typical NX components name will be used to avoid conflicts
            site.DocumentKey = "NXFrameLogViewer|LogFile";
            // Gets an empty string when the stored entry was missing, because ReadString was given
            // string.Empty as its default.
            site.Placement = this.initialPlacement!;
            site.Caption = Properties.Resources.torneTecLogWindowCaption;
            site.HelpID = LogFileHelpId;

            var context = site.CreateKeyboardContext("LogWindow");
            this.keyboardContext = context;

            // Recognized commands are invoked and must then be handled:
            FrameCommandBinding commandBinding;

            commandBinding = new FrameCommandBinding(site.PredefinedCommands.DocumentClose);
            commandBinding.Executed += this.CloseExecuted;
            this.commands.Add(commandBinding);

            commandBinding = new FrameCommandBinding(site.PredefinedCommands.EditCopy);
            // Copy acts on the view's messages, and the state handler enables the command only
            // while the view reports that messages can be copied.
            commandBinding.Executed += (object sender, EventArgs args) => { this.View.CopyMessages(); };
            commandBinding.UpdateCommandState += (object sender, UpdateCommandStateEventArgs args) =>
                { args.IsEnabled = this.View.CanCopyMessages(); };
            this.commands.Add(commandBinding);

            // The filter panel toggle is always enabled, and its checked state mirrors whether the
            // panel is currently shown.
            commandBinding = new FrameCommandBinding(Command.ShowFilterPanel);
            commandBinding.Executed += this.OnShowFilterPanelExecuted;
            commandBinding.UpdateCommandState += this.OnUpdateShowFilterPanelCommandState;
            this.commands.Add(commandBinding);

            // Help support: handle the IWindowSite.HelpRequested event
            site.HelpRequested += this.OnHelpRequested;

            // Perform the necessary clean-up when the window is destroyed.
            site.Destroying += this.OnDestroying;
        }
        #endregion IDocumentWindow members

        #region IWindow members
        object IWindow.WindowContent => this;
        #endregion IWindow members

        private void OnHelpRequested(object? sender, HelpRequestedEventArgs eventArgs)
        {
            eventArgs.HelpID = LogFileHelpId;
            eventArgs.Handled = this.View.OpenHelp();

        }

        private void OnDestroying(object? sender, EventArgs eventArgs)
        {
            string? placement = WindowSite!.Placement;
            var settings = LogViewerComponent.Instance?.EnvironmentAccessor?.WriteSettings;
            // An empty placement is not written, so a placement saved earlier stays in the
            // settings.
            if (!string.IsNullOrEmpty(placement) && (settings != null))
            {
                // store the placement in the settings
                settings.WriteString(LogFileViewSection, PlacementKey, placement);
            }

            View.WriteSettings(settings, LogFileViewSection);

            // Raised after the settings are written but before the view is disposed, so handlers
            // still see a usable view.
            Closing?.Invoke(this, System.EventArgs.Empty);

            ((IDisposable)View).Dispose();
        }

        private void CloseExecuted(object sender, EventArgs e)
        {
            this.WindowSite!.DestroyWindow();
        }

        public bool ReadDocumentFile(string fileName)
        {
            // The LogFileDocumentWindow shows no associated document and ignores ReadDocumentFile calls from the DocumentManager
            return false;
        }

        public bool SaveChanges(SaveBehavior saveBehavior)
        {
            // The LogFileDocumentWindow shows no associated document and ignores the necessity of saving its changes
            return true;
        }

        private void OnShowFilterPanelExecuted(object o, EventArgs eventArgs)
        {
            this.View.ShowFilterPanel = !this.View.ShowFilterPanel;
        }

        private void OnUpdateShowFilterPanelCommandState(object o, UpdateCommandStateEventArgs eventArgs)
        {
            eventArgs.IsEnabled = true;
            eventArgs.IsChecked = this.View.ShowFilterPanel;
        }
    }
}
