/*
 * Connects the app's AppMessage model to the shared message-handler library. SubmitMessage
 * converts a message and its parameters, logs the text when there is no interactive UI, and
 * submits child messages beneath it. A stack of messages holds the current parent; ContextMonitor
 * pushes it and pops it again. DisplayMessage turns a SubmittedMessage into a modal dialog, and
 * OnLinkClicked answers hyperlink clicks in dialogs with a context menu built from the registered
 * link handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Common.MessageHandler;
using torneTec.AutosarCompare.Core.Environment;
using torneTec.AutosarCompare.Core.Properties;

namespace torneTec.AutosarCompare.Core.Messages {
    internal class AppMessageHandler : IAppMessageHandler {
        private readonly IMessageHandler messageHandler;
        private readonly Common.TraceLog.ILogger logger;

        public AppMessageHandler() {
            messageHandler = MessageHandlerFactory.CreateMessageHandler(100, 100, "Core");
            logger = AppEnvironment.GetLogger("Messages");
            MessageDialogService.LinkClicked += OnLinkClicked;
        }

        /// <summary>
        /// Link info is a prefix key followed by a payload, such as "URL|" plus a URL or
        /// "Comparison|" plus a Guid, as produced by the parameters' ToParameterListItem. The
        /// prefix picks which handler set appends its menu items.
        /// </summary>
        private void OnLinkClicked(object sender, LinkClickedEventArgs e) {
            e.IsHandled = true;
            var contextMenu = new System.Windows.Controls.ContextMenu();
            if (e.LinkInfo != null) {
                if (e.LinkInfo.StartsWith(UrlMessageParameter.Key)) {
                    UrlMessageParameter.Handlers.Handle(e.LinkInfo, contextMenu.Items);
                } else if (e.LinkInfo.StartsWith(ComparisonMessageParameter.Key)) {
                    ComparisonMessageParameter.Handlers.Handle(e.LinkInfo, contextMenu.Items);
                }
            }

            // When no handler added an item, including for a null or unknown link, one disabled
            // placeholder item is shown so the menu never opens empty.
            if (contextMenu.Items.Count == 0) {
                contextMenu.Items.Add(new System.Windows.Controls.MenuItem {
                    IsEnabled = false,
                    Header = Resources.MenuItem_NoActionsAvailable,
                });
            }

            contextMenu.IsOpen = true;
        }

        public IMessage SubmitMessage(AppMessage appMessage) {
            // The parent is the message on top of the context stack, so a message submitted inside
            // a SetAsContext scope, or as a child below, nests under it. With an empty stack it is
            // a top-level message.
            var message = messageHandler.SubmitChildMessage(
                appMessage.MessageCode,
                appMessage.Severity.ToMhSeverity(),
                appMessage.DialogFormat.ToMhDialogFormat(),
                appMessage.Parameters.Select(p => p.ToParameterListItem()),
                contexts.Count > 0 ? contexts.Peek() : null,
                appMessage.MainModuleNumber,
                appMessage.SubModuleNumber,
                appMessage.ModuleName);

            if (!AppEnvironment.IsInteractiveInstance) {
                // Console hosts get the first chance to print the text; the trace logger is used
                // only without a console host or when its writer returns false.
                if (!AppEnvironment.IsConsoleHost || !AppEnvironment.ConsoleHostClientLogger.WriteMessage(appMessage.Severity, message.GetMessageText())) {
                    logger.Log(appMessage.Severity.ToLogLevel(), message.GetMessageText());
                }
            }

            // Keeping this message as the context while children are submitted nests each child,
            // and its own children in turn, under it. Null entries are skipped.
            using (new ContextMonitor(this, message)) {
                foreach (var childMessage in appMessage.ChildMessages.Where(cm => cm != null)) {
                    SubmitMessage(childMessage);
                }
            }
            return message;
        }

        private readonly Stack<IMessage> contexts = new Stack<IMessage>();
        private class ContextMonitor : IDisposable {
            private readonly IMessage context;
            private readonly AppMessageHandler handler;

            public ContextMonitor(AppMessageHandler handler, IMessage context) {
                this.handler = handler;
                this.context = context;
                this.handler.contexts.Push(context);
            }

            public void Dispose() {
                // Contexts must end in reverse order of creation; an out-of-order disposal throws
                // InvalidOperationException.
                if (handler.contexts.Pop() != context) {
                    throw new InvalidOperationException();
                }
            }
        }

        public DialogResultCode DisplayMessage(SubmittedMessage submittedMessage) {
            if (!AppEnvironment.IsInteractiveInstance) {
                // Without an interactive UI no dialog appears, and the configured default button
                // is returned as the answer.
                return submittedMessage.DefaultButton;
            }

            submittedMessage.HandlerMessage.DefaultButton = submittedMessage.DefaultButton.ToMhDialogResultCode();
            // Any override cursor, such as a busy cursor, is cleared so the dialog shows the
            // normal cursor. It is restored in finally, even if the dialog throws.
            var savedCursor = System.Windows.Input.Mouse.OverrideCursor;
            try {
                System.Windows.Input.Mouse.OverrideCursor = null;
                var dlg = MessageDialogService.CreateMessageDialog(submittedMessage.HandlerMessage);
                dlg.Caption = submittedMessage.Caption ?? AppEnvironment.ProductName;
                if (submittedMessage.ShowsDetails) {
                    dlg.SetDetailsMessages(new[] { submittedMessage.HandlerMessage });
                    dlg.ExpandDetails = true;
                }
                if (submittedMessage.IsTopMost) {
                    dlg.TopMost = true;
                }
                if (submittedMessage.ButtonTexts != null) {
                    foreach (var kvp in submittedMessage.ButtonTexts) {
                        dlg.SetButtonText(kvp.Key.ToMhDialogResultCode(), kvp.Value);
                    }
                }
                var result = dlg.ShowModal(IntPtr.Zero);
                return result.FromMhDialogResultCode();
            } finally {
                System.Windows.Input.Mouse.OverrideCursor = savedCursor;
            }
        }

        public IDisposable SetAsContext(SubmittedMessage submittedMessage) {
            return new ContextMonitor(this, submittedMessage.HandlerMessage);
        }
    }
}
