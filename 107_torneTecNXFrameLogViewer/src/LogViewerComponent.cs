/*
 * Frame component that owns the log viewer's message handler and builds its user interface. From
 * construction until CreateUserInterface, submitted messages other than status-bar ones are
 * buffered under a lock. CreateUserInterface then stops that buffering, moves the buffer into the
 * new tool window, and registers the commands and the log-file document type. While the
 * application is full screen, a notifier receives the counts and the last warning or error of each
 * submitted batch; leaving full screen or removing the UI closes it. A static instance lets the
 * services class and the tool window reach this object until Disconnect clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using torneTec.Common.Automation.Logging;
using torneTec.Common.FrameComponent;
using torneTec.Common.MessageHandler;
using torneTec.NXFrameLogViewer.LogFileView;
using torneTec.NXFrameLogViewer.MessageNotifier;
using torneTec.NXFrameLogViewer.Properties;

namespace torneTec.NXFrameLogViewer
{
    public class LogViewerComponent : IFrameComponent
    {
        /// <summary>
        /// Module numbers and name passed to the message handler factory.
        /// </summary>
        private const int MainModuleNumber = 2;
        private const int SubmoduleNumber = 334;
        private const string ModuleName = "LogViewer";

        /// <summary>
        /// Set by the constructor and cleared in Disconnect, so every caller must handle null.
        /// </summary>
        internal static LogViewerComponent Instance { get { return instance; } }
        internal IMessageHandler MessageHandler { get; private set; }
        internal Common.Configuration.IEnvironmentAccessor2 EnvironmentAccessor { get; private set; }

        private static LogViewerComponent instance;
        private IFrameComponentSite Site { get; set; }
        private LogViewToolWindow LogView { get; set; }
        private IDocumentType LogFileDocumentType { get; set; }
        private LogFileDocumentWindow LogFileWindow { get; set; }
        private MessageNotifier.MessageNotifier Notifier { get; set; }

        /// <summary>
        /// Holds messages that arrive before the tool window exists; both the handler and
        /// CreateUserInterface touch it only under startupMessagesLock.
        /// </summary>
        private readonly List<IMessage> startupMessages = new List<IMessage>();
        private readonly object startupMessagesLock = new object();

        public LogViewerComponent()
        {
            Site = null;
            LogView = null;
            LogFileDocumentType = null;
            LogFileWindow = null;
            instance = this;
            InitializeMessageHandler();
        }

        /// <summary>
        /// Installs a dispatcher synchronization context when the current thread has none, before
        /// the handler is created.
        /// </summary>
        private void InitializeMessageHandler()
        {
            if (SynchronizationContext.Current == null)
            {
                SynchronizationContext.SetSynchronizationContext(new System.Windows.Threading.DispatcherSynchronizationContext());
            }

            MessageHandler = MessageHandlerFactory.CreateMessageHandler(MainModuleNumber, SubmoduleNumber, ModuleName);
            MessageHandler.MessagesSubmitted += OnStartupMessagesSubmitted;
        }

        /// <summary>
        /// Null batches are ignored, and status-bar messages are dropped here to match the tool
        /// window's filter.
        /// </summary>
        private void OnStartupMessagesSubmitted(IReadOnlyList<IMessage> messages)
        {
            if (messages != null)
            {
                lock (startupMessagesLock)
                {
                    startupMessages.AddRange(messages.Where(m => m.DialogInfo != DialogFormat.StatusBar));
                }
            }
        }

        internal void ClearBrowserMessages()
        {
            LogView?.ClearBrowserMessages();
        }

        internal void ActivateMessageViewer()
        {
            LogView?.Activate();
        }

        internal bool IsMessageViewerClosed
        {
            get { return LogView?.IsClosed ?? true; }
            set { if (LogView != null) LogView.IsClosed = value; }
        }

        /// <summary>
        /// The environment accessor may be absent, in which case the tool window neither reads nor
        /// writes settings. The exported services object is how other components reach the viewer.
        /// </summary>
        void IFrameComponent.SetSite(IFrameComponentSite site)
        {
            Site = site;
            EnvironmentAccessor = Site.Services.TryGetExport<Common.Configuration.IEnvironmentAccessor2>();
            Site.Services.Export<Common.LogViewerComponent.IDsLogViewerComponent>(new LogViewerComponentServices());

            site.CreateUserInterface += CreateUserInterface;
            site.Disconnect += Disconnect;
        }

        /// <summary>
        /// After this, Instance is null, so the services class and the tool window find no
        /// component.
        /// </summary>
        private void Disconnect(object sender, EventArgs e)
        {
            instance = null;
            MessageHandler = null;
        }

        /// <summary>
        /// Commands must be defined before icons and bindings are attached to them. The tool
        /// window's SetSite also binds Command.ShowFilterPanel.
        /// </summary>
        private void CreateUserInterface(object sender, CreateUserInterfaceEventArgs e)
        {
            Command.DefineCommands(Site);

            Command.OpenLogWindow.AddIcon(Resources.LogFileIcon);
            Command.OpenLogWindow.AddIcon(Resources.LogFileBigIcon);

            Command.ShowMessageViewer.AddIcon(Resources.LogViewIcon);
            Command.ShowMessageViewer.AddIcon(Resources.LogViewBigIcon);

            FrameCommandBinding commandBinding = new FrameCommandBinding(Command.ShowMessageViewer);
            commandBinding.Executed += ShowMessageViewerExecuted;
            Site.Commands.Add(commandBinding);

            commandBinding = new FrameCommandBinding(Command.OpenLogWindow);
            commandBinding.Executed += OpenLogWindowExecuted;
            Site.Commands.Add(commandBinding);

            LogView = new LogViewToolWindow();

            // Unsubscribing first stops new buffering, and the lock keeps the copy and the Clear
            // from interleaving with a running handler call.
            MessageHandler.MessagesSubmitted -= OnStartupMessagesSubmitted;
            lock (startupMessagesLock)
            {
                LogView.AddMessages(startupMessages);
                startupMessages.Clear();
            }

            Site.RemoveUserInterface += OnRemoveUserInterface;
            e.AddToolWindow("LogViewerComponent.ToolWindow.MessageViewer", LogView);

            Site.Application.IsFullScreenChanged += OnApplicationIsFullScreenChanged;

            // New log windows are made only by OpenLogWindowExecuted through NewDocument, so the
            // frame's generic create, open, print and save actions are turned off for this type.
            LogFileDocumentType = e.CreateDocumentType("LogViewerComponent.DocumentType.Log");
            LogFileDocumentType.CreateDocumentWindow = () => new LogFileDocumentWindow();
            LogFileDocumentType.AddIcon(Resources.LogFileIcon);
            LogFileDocumentType.CanBeCreated = false;
            LogFileDocumentType.CanBeOpened = false;
            LogFileDocumentType.CanBePrinted = false;
            LogFileDocumentType.CanBeSaved = false;
            LogFileDocumentType.CanBeSavedAs = false;
        }

        private void OnRemoveUserInterface(object sender, EventArgs eventArgs)
        {
            Site.Application.IsFullScreenChanged -= OnApplicationIsFullScreenChanged;
            CloseMessageNotifier();
            LogView.RemoveUserInterface();
        }

        /// <summary>
        /// Keeps at most one log file window. The first call creates it, and later calls activate
        /// it until its Closing event clears the reference.
        /// </summary>
        private void OpenLogWindowExecuted(object sender, EventArgs e)
        {
            if (LogFileWindow == null)
            {
                // If NewDocument returns anything other than a LogFileDocumentWindow, the field
                // stays null and the next execution tries again.
                LogFileWindow = LogFileDocumentType.NewDocument(null) as LogFileDocumentWindow;
                if (LogFileWindow != null)
                {
                    LogFileWindow.Closing += LogFileWindowClosing;
                }
            }
            else
            {
                LogFileWindow.Activate();
            }
        }

        private void LogFileWindowClosing(object sender, EventArgs e)
        {
            LogFileWindow.Closing -= LogFileWindowClosing;
            LogFileWindow = null;
        }

        private void ShowMessageViewerExecuted(object sender, EventArgs e)
        {
            ActivateMessageViewer();
        }

        /// <summary>
        /// The notifier is created once per full-screen period and only then subscribes to
        /// submissions, so no counts are computed in windowed mode.
        /// </summary>
        private void OnApplicationIsFullScreenChanged(object sender, EventArgs e)
        {
            if (Site.Application.IsFullScreen)
            {
                if (Notifier == null)
                {
                    Notifier = new MessageNotifier.MessageNotifier();
                    Notifier.ShowMessageViewer += OnNotifierShowMessageViewer;
                    MessageHandler.MessagesSubmitted += OnMessagesSubmitted;
                }
            }
            else
            {
                CloseMessageNotifier();
            }
        }

        private void CloseMessageNotifier()
        {
            if (Notifier != null)
            {
                MessageHandler.MessagesSubmitted -= OnMessagesSubmitted;
                Notifier.ShowMessageViewer -= OnNotifierShowMessageViewer;
                Notifier.Close();
                Notifier = null;
            }
        }

        /// <summary>
        /// Counts warnings and errors in one batch, with abort and fatal counted as errors. It
        /// skips nulls and status-bar messages and remembers the last message it counted. Example:
        /// a warning, then an error, then a message of another severity gives 1 error, 1 warning
        /// and the error as the last message. If nothing was counted, the notifier is not called.
        /// </summary>
        internal void OnMessagesSubmitted(IReadOnlyList<IMessage> messages)
        {
            IMessage lastMessage = null;
            int errorCount = 0;
            int warningCount = 0;
            if (messages != null)
            {
                foreach (IMessage message in messages)
                {
                    if (message != null && message.DialogInfo != DialogFormat.StatusBar)
                    {
                        switch (message.Severity)
                        {
                            case Severity.Warning:
                                warningCount++;
                                lastMessage = message;
                                break;
                            case Severity.Error:
                            case Severity.Abort:
                            case Severity.Fatal:
                                errorCount++;
                                lastMessage = message;
                                break;
                        }
                    }
                }
            }

            if (lastMessage != null)
            {
                LogView?.Dispatcher?.BeginInvoke(() =>
                {
                    // Notifier is read when the callback runs, so a notifier closed in between is
                    // skipped.
                    Notifier?.OnMessagesSubmitted(lastMessage, errorCount, warningCount);
                });
            }
        }

        /// <summary>
        /// Leaves full screen first, then brings up the message viewer.
        /// </summary>
        private void OnNotifierShowMessageViewer()
        {
            Site.Application.IsFullScreen = false;
            ActivateMessageViewer();
        }

        /// <summary>
        /// Created on first read and reused afterwards.
        /// </summary>
        internal object ToolAutomation => log ?? (log = new Log());
        private ILoLog log;
    }
}
