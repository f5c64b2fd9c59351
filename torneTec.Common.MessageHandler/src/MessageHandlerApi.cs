/*
 * A module message handler is built on MessageHandlerBase. Submissions fill in the module numbers
 * and name from the handler where the caller leaves them unset, then go through the base, which
 * links the message to its parent, appends a log line and raises the static MessageLogged event.
 * MessagesSubmitted forwards that event to the subscribers of one handler and stays attached only
 * while there are any. Displaying a message answers with the message's DefaultButton. Clicked
 * parameter links are relayed to the static LinkClicked event.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using torneTec.Common.MessageHandler.ComAdapter;
using torneTec.Common.MessageHandler.DotNetAdapter;

// Part of the product's message handler core (torneTec.Common.MessageHandler), missing from the
// sources; written from its callers (the AUTOSAR compare core): a handler created per module, the
// dialog results, parameters with a link, and the message dialog service. The product's message
// dialogs are not part of the sources: a dialog logs its message and answers with its default button.
namespace torneTec.Common.MessageHandler
{
    public enum DialogResultCode
    {
        /// <summary>
        /// None comes first, so it is the default value. A message whose DefaultButton was never
        /// set makes DisplayMessages return None.
        /// </summary>
        None,
        OK,
        Cancel,
        Abort,
        Retry,
        Ignore,
        Yes,
        No,
        Close
    }

    public interface IMessageHandler
    {
        IMessage SubmitChildMessage(int messageCode, Severity severity, DialogFormat dialogInfo,
            IEnumerable<IParameterListItem> parameters, IMessage parent, int mainModuleNumber, int subModuleNumber, string moduleName);

        /// <summary>Submits a message of this handler's module.</summary>
        IMessage SubmitChildMessage(int messageCode, Severity severity, DialogFormat dialogInfo,
            IEnumerable<IParameterListItem> parameters, IMessage parent = null, IContextInfo contextInfo = null);

        IMessage SubmitMessage(BaseMessage message, IMessage parent, IContextInfo contextInfo);

        /// <summary>Shows a message (and the children of <paramref name="details"/>) in a message dialog.</summary>
        DialogResultCode DisplayMessages(IntPtr ownerWindow, IMessage message, IMessage details, string caption = null);

        /// <summary>Raised with the messages that any handler of the process submitted.</summary>
        event Action<IReadOnlyList<IMessage>> MessagesSubmitted;
    }

    public static class MessageHandlerFactory
    {
        public static IMessageHandler CreateMessageHandler(int mainModuleNumber, int subModuleNumber, string moduleName)
        {
            var handler = new ModuleMessageHandler();
            handler.InitializeMessageHandler(mainModuleNumber, subModuleNumber, moduleName);
            return handler;
        }

    }

    /// <summary>The handler of one module: its messages go to the message log (see MessageHandlerBase).</summary>
    public class ModuleMessageHandler : MessageHandlerBase, IMessageHandler
        {
            public IMessage SubmitChildMessage(int messageCode, Severity severity, DialogFormat dialogInfo,
                IEnumerable<IParameterListItem> parameters, IMessage parent, int mainModuleNumber, int subModuleNumber, string moduleName)
            {
                // The base replaces -1 numbers and an empty name with the handler's own. The
                // arguments (-1, 7, "") give the handler's main number, sub number 7 and the
                // handler's name.
                return base.SubmitChildMessage(messageCode, severity, dialogInfo, parameters?.ToList(), parent, mainModuleNumber, subModuleNumber, moduleName);
            }

            public IMessage SubmitChildMessage(int messageCode, Severity severity, DialogFormat dialogInfo,
                IEnumerable<IParameterListItem> parameters, IMessage parent = null, IContextInfo contextInfo = null)
            {
                // The base's five-argument overload passes -1 numbers and an empty name, so the
                // message always carries this handler's module numbers and name.
                return base.SubmitChildMessage(messageCode, severity, dialogInfo, parameters?.ToList(), parent);
            }

            public IMessage SubmitMessage(BaseMessage message, IMessage parent, IContextInfo contextInfo)
            {
                // Only a message with both numbers 0 and no name is stamped. With a handler
                // created as (12, 3, "Cmp"), such a message is logged as 12/3 Cmp. A message with
                // sub number 5 keeps main number 0 and sub number 5.
                if (message.MainModuleNumber == 0 && message.SubModuleNumber == 0 && string.IsNullOrEmpty(message.ModuleName))
                {
                    message.MainModuleNumber = MainModuleNumber;
                    message.SubModuleNumber = SubModuleNumber;
                    message.ModuleName = ModuleName;
                }
                return SubmitMessage(message, parent);
            }

            public DialogResultCode DisplayMessages(IntPtr ownerWindow, IMessage message, IMessage details, string caption = null)
            {
                IMessageDialog dialog = MessageDialogService.CreateMessageDialog(message);
                dialog.Caption = caption;
                if (details != null)
                {
                    dialog.SetDetailsMessages(details.Children);
                }
                // The answer is the message's DefaultButton, which a caller can set before this
                // call.
                return dialog.ShowModal(ownerWindow);
            }

            private Action<IReadOnlyList<IMessage>> messagesSubmitted;

            public event Action<IReadOnlyList<IMessage>> MessagesSubmitted
            {
                add
                {
                    // The lock makes the null check together with the attach or detach one step,
                    // so concurrent adds cannot attach OnMessageLogged twice.
                    lock (this)
                    {
                        if (messagesSubmitted == null)
                        {
                            MessageLogged += OnMessageLogged;
                        }
                        messagesSubmitted += value;
                    }
                }
                remove
                {
                    lock (this)
                    {
                        messagesSubmitted -= value;
                        // After the last subscriber is removed, the handler detaches, and the
                        // static event no longer holds it. Removing from an empty event detaches
                        // nothing.
                        if (messagesSubmitted == null)
                        {
                            MessageLogged -= OnMessageLogged;
                        }
                    }
                }
            }

            private void OnMessageLogged(IMessage message)
            {
                messagesSubmitted?.Invoke(new[] { message });
            }
    }

    public static class MessageExtensions
    {
        /// <summary>
        /// This uses the current culture, while the log uses the invariant one. A parameter 1.5
        /// reads "1,5" here under German culture but "1.5" in the log.
        /// </summary>
        public static string GetMessageText(this IMessage message) => message.GetMessageText(CultureInfo.CurrentCulture);
    }

    /// <summary>A message parameter: its text and, for a clickable parameter, its link.</summary>
    public class ParameterListItem : IParameterListItem
    {
        public ParameterListItem(string text, string linkInfo = null)
        {
            Value = text;
            LinkInfo = linkInfo;
        }

        public object Value { get; }

        public string LinkInfo { get; }

        /// <summary>
        /// Value holds the text, so this returns it. A null text gives an empty string.
        /// </summary>
        public override string ToString() => Convert.ToString(Value, CultureInfo.InvariantCulture);
    }

    public class LinkClickedEventArgs : EventArgs
    {
        public LinkClickedEventArgs(string linkInfo)
        {
            LinkInfo = linkInfo;
        }

        public string LinkInfo { get; }

        public bool IsHandled { get; set; }
    }

    public interface IMessageDialog
    {
        string Caption { get; set; }
        bool ExpandDetails { get; set; }
        bool TopMost { get; set; }
        void SetDetailsMessages(IEnumerable<IMessage> messages);
        void SetButtonText(DialogResultCode button, string text);
        DialogResultCode ShowModal(IntPtr owner);
    }

    public static partial class MessageDialogService
    {
        public static event EventHandler<LinkClickedEventArgs> LinkClicked;

        /// <summary>Raises <see cref="LinkClicked"/> for a clicked parameter link.</summary>
        public static bool OnLinkClicked(object sender, string linkInfo)
        {
            // All subscribers share one args object and run in order, so the result is the
            // IsHandled value the last one leaves. With no subscribers the result is false.
            var args = new LinkClickedEventArgs(linkInfo);
            LinkClicked?.Invoke(sender, args);
            return args.IsHandled;
        }

        public static IMessageDialog CreateMessageDialog(IMessage message) => new LoggedMessageDialog(message);

        private class LoggedMessageDialog : IMessageDialog
        {
            private readonly IMessage message;

            public LoggedMessageDialog(IMessage message)
            {
                this.message = message;
            }

            public string Caption { get; set; }
            public bool ExpandDetails { get; set; }
            public bool TopMost { get; set; }

            public void SetDetailsMessages(IEnumerable<IMessage> messages)
            {
            }

            public void SetButtonText(DialogResultCode button, string text)
            {
            }

            /// <summary>
            /// The answer depends only on the message's DefaultButton, whatever caption, details or
            /// button texts were set.
            /// </summary>
            public DialogResultCode ShowModal(IntPtr owner) => message.DefaultButton;
        }
    }
}
