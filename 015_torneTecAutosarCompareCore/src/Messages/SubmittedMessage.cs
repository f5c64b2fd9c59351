using System;
using System.Collections.Generic;
using torneTec.Common.MessageHandler;
using torneTec.AutosarCompare.Core.Environment;

namespace torneTec.AutosarCompare.Core.Messages {
    /// <summary>
    /// A submitted message.
    /// </summary>
    public class SubmittedMessage {
        /// <summary>
        /// The <see cref="AppMessage"/> that this message belongs to.
        /// </summary>
        public AppMessage AppMessage { get; }

        /// <summary>
        /// The handler-side message shares identity with the context stack, so it is what
        /// SetAsContext pushes.
        /// </summary>
        internal IMessage HandlerMessage { get; }
        internal bool ShowsDetails { get; private set; }
        internal bool IsTopMost { get; private set; }
        /// <summary>
        /// Defaults to None until set, and that is also what a non-interactive Display returns.
        /// </summary>
        internal DialogResultCode DefaultButton { get; private set; }
        internal string Caption { get; private set; }
        /// <summary>
        /// Stays null until the first rename so that an untouched message carries no dictionary.
        /// </summary>
        internal Dictionary<DialogResultCode, string> ButtonTexts { get; private set; }

        internal SubmittedMessage(AppMessage appMessage, IMessage handlerMessage) {
            AppMessage = appMessage;
            HandlerMessage = handlerMessage;
        }

        /// <summary>
        /// Configures the <see cref="SubmittedMessage"/> to automatically show the message's details dialog.
        /// </summary>
        /// <returns>The configured <see cref="SubmittedMessage"/>.</returns>
        public SubmittedMessage ShowDetails() {
            // All configuration methods return this so they can be chained after Submit and before
            // Display.
            ShowsDetails = true;
            return this;
        }

        /// <summary>
        /// Configures the <see cref="SubmittedMessage"/> to be shown topmost.
        /// </summary>
        /// <returns>The configured <see cref="SubmittedMessage"/>.</returns>
        public SubmittedMessage TopMost() {
            IsTopMost = true;
            return this;
        }

        /// <summary>
        /// Configures the <see cref="SubmittedMessage"/> to use a custom <paramref name="caption"/>.
        /// </summary>
        /// <returns>The configured <see cref="SubmittedMessage"/>.</returns>
        public SubmittedMessage SetCaption(string caption) {
            // A null caption is allowed and makes the dialog use the product name.
            Caption = caption;
            return this;
        }

        /// <summary>
        /// Configures the <see cref="SubmittedMessage"/> to react to a specific <see cref="DialogResultCode"/> as its default option when
        /// the message is displayed.
        /// </summary>
        /// <param name="dialogResultCode">The <see cref="DialogResultCode"/> of the desired default option.</param>
        /// <returns>The configured <see cref="SubmittedMessage"/>.</returns>
        public SubmittedMessage SetDefaultButton(DialogResultCode dialogResultCode) {
            // The default is applied to the dialog only at Display, so it can be set any time
            // before that.
            DefaultButton = dialogResultCode;
            return this;
        }

        /// <summary>
        /// Configures the <see cref="SubmittedMessage"/> to rename the button of the specified <see cref="DialogResultCode"/>
        /// with the given <paramref name="text"/>.
        /// </summary>
        /// <returns>The configured <see cref="SubmittedMessage"/>.</returns>
        public SubmittedMessage RenameButton(DialogResultCode button, string text) {
            if (ButtonTexts == null) {
                ButtonTexts = new Dictionary<DialogResultCode, string>();
            }
            // Renaming the same button twice keeps the last text.
            ButtonTexts[button] = text;
            return this;
        }

        /// <summary>
        /// Displays the message, showing a modal dialog if running in an interactive instance.
        /// Otherwise, returns the pre-configured <see cref="DefaultButton"/>.
        /// </summary>
        /// <returns>The result code of the dialog.</returns>
        public DialogResultCode Display() {
            // Blocks while the modal dialog is open in an interactive instance.
            return CoreServices.Get<IAppMessageHandler>().DisplayMessage(this);
        }

        /// <summary>
        /// Sets the <see cref="SubmittedMessage"/> as a local context for the current thread.
        /// Submitted child messages will be automatically added to the result of this call.
        ///
        /// This call is not thread-safe, meaning submitting child messages from one
        /// thread while submitting a child message from another may result in the dialog
        /// being reported through an unexpected parent message.
        /// </summary>
        /// <returns>A disposable object that must be disposed when the context ends.</returns>
        public IDisposable SetAsContext() {
            // Dispose in reverse order of nested calls; the handler throws if contexts are closed
            // out of order.
            return CoreServices.Get<IAppMessageHandler>().SetAsContext(this);
        }
    }
}
