/*
 * Hosts a message browser control in a tool window that shows the log viewer's messages. The
 * constructor builds the browser, restores its saved view settings and installs a filter. SetSite
 * later ties the window to its frame site, binds Copy and the filter-panel toggle, and hooks the
 * help, destroy and deactivate events. The filter hides status-bar messages and, as a side effect,
 * raises a warning or error icon on the workbook tab; deactivating the window resets that icon.
 * RemoveUserInterface saves the view settings and removes the filter.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using Microsoft.Win32;

using torneTec.Common.FrameComponent;
using torneTec.Common.MessageHandler;
using torneTec.NXFrameLogViewer.Properties;

namespace torneTec.NXFrameLogViewer
{
    internal class LogViewToolWindow : UserControl, IToolWindow
    {
        #region Private fields

        /// <summary>
        /// Settings section used both to read the browser's view state in the constructor and to
        /// write it back in RemoveUserInterface; both places must use the same key.
        /// </summary>
        private const string MessagesViewSection = @"LogViewer\Messages";
        private IToolWindowSite WindowSite { get; set; }
        private readonly FrameCommandBindings commands = new FrameCommandBindings();
        private readonly IMessageBrowser messageBrowser;
        private IKeyboardContext keyboardContext;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Runs before SetSite, so WindowSite is still null here. Settings are restored only when
        /// the component instance and its environment accessor both exist; otherwise the browser
        /// keeps its defaults.
        /// </summary>
        internal LogViewToolWindow()
        {
            Name = nameof(LogViewToolWindow);
            WindowSite = null;
            messageBrowser = MessageDialogService.CreateMessageBrowserControl();
            Grid grid = new Grid();
            // The cast places the browser in the grid and throws if the returned browser is not a
            // UserControl.
            grid.Children.Add((UserControl)messageBrowser);
            Content = grid;
            messageBrowser.ShowFilterPanel = true;
            messageBrowser.ShowMessageCount = false;
            Common.Configuration.IReadSettings readSettings = LogViewerComponent.Instance?.EnvironmentAccessor?.ReadSettings;
            if (readSettings != null)
            {
                messageBrowser.ReadSettings(readSettings, MessagesViewSection);
            }
            // Every message added from now on passes through MessageBrowserFilter, which also
            // drives the tab icon.
            messageBrowser.SetMessageFilter(MessageBrowserFilter);
        }

        #endregion

        #region Internal methods

        internal void ClearBrowserMessages()
        {
            messageBrowser.ClearMessages();
        }

        /// <summary>
        /// Wraps the single message in a one-element array so it takes the same batch path as
        /// AddMessages.
        /// </summary>
        internal void AddMessage(IMessage message)
        {
            messageBrowser.AddMessages(new IMessage[] { message });
        }

        internal void AddMessages(IEnumerable<IMessage> messages)
        {
            messageBrowser.AddMessages(messages);
        }

        /// <summary>
        /// Saves the view state first, then removes the filter that drives the tab icon.
        /// </summary>
        internal void RemoveUserInterface()
        {
            Common.Configuration.IWriteSettings writeSettings = LogViewerComponent.Instance?.EnvironmentAccessor?.WriteSettings;
            if (writeSettings != null)
            {
                messageBrowser.WriteSettings(writeSettings, MessagesViewSection);
            }
            messageBrowser.ClearMessageFilter();
        }

        /// <summary>
        /// Hooked to the site's Destroying event in SetSite.
        /// </summary>
        private void OnDestroyingWindow(object sender, EventArgs eventArgs)
        {
            messageBrowser.ClearMessageFilter();
        }

        /// <summary>
        /// Uses the same help ID that SetSite puts on the site; Handled reports whether the browser
        /// actually opened help.
        /// </summary>
        private void OnHelpRequested(object sender, HelpRequestedEventArgs eventArgs)
        {
            eventArgs.HelpID = "MessageDialogImpl.MessageBrowser";
            eventArgs.Handled = messageBrowser.OpenHelp();
        }

        internal void Activate()
        {
            WindowSite?.Activate();
        }

        /// <summary>
        /// Without a site, the window counts as closed. Setting false activates the site rather
        /// than setting a flag, and setting either value before SetSite does nothing.
        /// </summary>
        internal bool IsClosed
        {
            get { return WindowSite?.IsClosed ?? true; }
            set
            {
                if (WindowSite != null)
                {
                    if (value)
                    {
                        WindowSite.IsClosed = true;
                    }
                    else
                    {
                        WindowSite.Activate();
                    }
                }
            }
        }
        #endregion

        #region Implementation of IToolWindow

        public FrameCommandBindings Commands { get { return commands; } }

        public IKeyboardContext KeyboardContext { get { return keyboardContext; } }

        object IWindow.WindowContent { get { return this; } }

        /// <summary>
        /// Stores the site first so the later handlers can reach it, then sets the caption, help ID
        /// and icons for the window and its workbook tab.
        /// </summary>
        public void SetSite(IToolWindowSite site)
        {
            WindowSite = site;
            site.Caption = Properties.Resources.MessageViewerCaption;
            site.HelpID = "MessageDialogImpl.MessageBrowser";
            site.AddIcon(Properties.Resources.LogViewIcon);
            site.WorkbookTab.AddIcon(Properties.Resources.LogViewIcon);
            site.HelpRequested += OnHelpRequested;
            site.Destroying += OnDestroyingWindow;

            keyboardContext = site.CreateKeyboardContext("MessagesView");

            // Binds the frame's predefined Copy command to the browser; it is enabled only while
            // the browser reports that something can be copied.
            FrameCommandBinding commandBinding = new FrameCommandBinding(site.PredefinedCommands.EditCopy);
            commandBinding.Executed += (object sender, EventArgs args) => { messageBrowser.CopyMessages(); };
            commandBinding.UpdateCommandState += (object sender, UpdateCommandStateEventArgs args) => { args.IsEnabled = messageBrowser.CanCopyMessages(); };
            commands.Add(commandBinding);

            // The filter-panel toggle is always enabled and shows as checked while the panel is
            // visible; executing it flips the panel's visibility.
            commandBinding = new FrameCommandBinding(Command.ShowFilterPanel);
            commandBinding.Executed += OnShowFilterPanelExecuted;
            commandBinding.UpdateCommandState += OnUpdateShowFilterPanelCommandState;
            commands.Add(commandBinding);
            // Leaving the window resets the tab icon to Ok, so warnings and errors stay flagged
            // only until the user visits the window and leaves it.
            WindowSite.Deactivating += OnWindowSiteDeactivating;
        }

        private void OnShowFilterPanelExecuted(object o, EventArgs eventArgs)
        {
            messageBrowser.ShowFilterPanel = !messageBrowser.ShowFilterPanel;
        }

        private void OnUpdateShowFilterPanelCommandState(object o, UpdateCommandStateEventArgs eventArgs)
        {
            eventArgs.IsEnabled = true;
            eventArgs.IsChecked = messageBrowser.ShowFilterPanel;
        }

        private void OnWindowSiteDeactivating(object o, EventArgs eventArgs)
        {
            AsyncUpdateIndicatorSeverity(Severity.Ok);
        }

        /// <summary>
        /// Returning false hides status-bar messages. A warning raises the icon only from Ok, so an
        /// error icon is never downgraded. Error, abort and fatal messages raise it to Error unless
        /// it is already Error.
        /// </summary>
        private bool MessageBrowserFilter(IMessage message)
        {
            if (message.DialogInfo == DialogFormat.StatusBar)
            {
                return false;
            }
            switch (message.Severity)
            {
                case Severity.Warning:
                    if (indicatorSeverity == Severity.Ok)
                        AsyncUpdateIndicatorSeverity(Severity.Warning);
                    break;
                case Severity.Error:
                case Severity.Abort:
                case Severity.Fatal:
                    if (indicatorSeverity != Severity.Error)
                        AsyncUpdateIndicatorSeverity(Severity.Error);
                    break;
            }
            return true;
        }

        /// <summary>
        /// Last requested icon state; it is written both directly and inside the dispatched
        /// callback.
        /// </summary>
        private Severity indicatorSeverity;

        /// <summary>
        /// Records the requested severity at once so later filter calls see it. On the dispatcher
        /// at ApplicationIdle priority, it then recomputes the state and picks the tab icon; any
        /// value other than Warning or Error, such as Ok, gives the plain log icon.
        /// </summary>
        private void AsyncUpdateIndicatorSeverity(Severity severity)
        {
            indicatorSeverity = severity;

            Dispatcher.BeginInvoke(() =>
            {
                // Example: a Warning call is followed by an Error call before either callback
                // runs. The field is now Error, so the Warning callback keeps Error and shows the
                // error icon.
                switch (severity)
                {
                    case Severity.Warning:
                        if (indicatorSeverity != Severity.Error)
                            indicatorSeverity = Severity.Warning;
                        break;
                    case Severity.Error:
                        indicatorSeverity = Severity.Error;
                        break;
                    default:
                        indicatorSeverity = Severity.Ok;
                        break;
                }
                switch (indicatorSeverity)
                {
                    case Severity.Warning:
                        WindowSite.WorkbookTab.AddIcon(Properties.Resources.Warning);
                        break;
                    case Severity.Error:
                        WindowSite.WorkbookTab.AddIcon(Properties.Resources.Error);
                        break;
                    default:
                        WindowSite.WorkbookTab.AddIcon(Properties.Resources.LogViewIcon);
                        break;
                }
            }, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        }

        #endregion
    }
}
