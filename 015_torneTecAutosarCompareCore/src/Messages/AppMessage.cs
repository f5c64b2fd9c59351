using System.Collections.Generic;
using System.Linq;
using torneTec.Common.MessageHandler;
using torneTec.AutosarCompare.Core.Environment;

namespace torneTec.AutosarCompare.Core.Messages {
    /// <summary>
    /// Represents an initial message passed from within the application.
    /// This message must be submitted (via <see cref="Submit"/>) before it can be displayed.
    /// </summary>
    public class AppMessage {
        /// <summary>
        /// The module number of this message.
        /// </summary>
        public int MainModuleNumber { get; }

        /// <summary>
        /// An optional submodule number of this message.
        /// </summary>
        public int SubModuleNumber { get; }

        /// <summary>
        /// The message code of this message.
        /// </summary>
        public int MessageCode { get; }

        /// <summary>
        /// An optional module name of this message. If not provided, the module name will be inferred how and where the message is submitted.
        /// </summary>
        public string ModuleName { get; set; }

        /// <summary>
        /// The severity of this message.
        /// </summary>
        public Severity Severity { get; }

        /// <summary>
        /// The message dialog format for this message.
        /// </summary>
        public DialogFormat DialogFormat { get; }

        /// <summary>
        /// Controls if <see cref="Submit"/> configures the submitted message to show its details when displayed.
        /// </summary>
        public bool RequestShowDetails { get; set; }

        /// <summary>
        /// An unformatted string representation of this message, used for clipboard copy operations.
        /// </summary>
        public string MessageIdentifier =>
            $"{Severity}({MainModuleNumber},{SubModuleNumber},{MessageCode})";

        /// <summary>
        /// The message parameters to be interpolated into the message text when it is formatted.
        /// </summary>
        public IList<MessageParameter> Parameters { get; } = new List<MessageParameter>();

        /// <summary>
        /// An optional collection of child messages to be shown along with this message.
        /// </summary>
        public IList<AppMessage> ChildMessages { get; } = new List<AppMessage>();

        /// <summary>
        /// Creates a new <see cref="AppMessage"/>.
        /// </summary>
        /// <param name="mainModuleNumber">The module number of this message.</param>
        /// <param name="subModuleNumber">An optional submodule number of this message.</param>
        /// <param name="messageCode">The message code of this message.</param>
        /// <param name="moduleName">An optional module name of this message.</param>
        /// <param name="severity">The severity of this message.</param>
        /// <param name="dialogFormat">The message dialog format for this message.</param>
        public AppMessage(int mainModuleNumber, int subModuleNumber, int messageCode, string moduleName, Severity severity, DialogFormat dialogFormat) {
            // Only the module name is settable afterwards; numbers, code, severity and format are
            // fixed once constructed.
            MainModuleNumber = mainModuleNumber;
            SubModuleNumber = subModuleNumber;
            MessageCode = messageCode;
            ModuleName = moduleName;
            Severity = severity;
            DialogFormat = dialogFormat;
        }

        /// <summary>
        /// Submits this message so that it can then be displayed by calling <see cref="SubmittedMessage.Display"/> on the result.
        /// </summary>
        /// <returns>The submitted message.</returns>
        public SubmittedMessage Submit() {
            // Submitting goes through the registered handler, which also logs the text in
            // non-interactive runs and submits every non-null child message beneath this one.
            var handlerMessage = CoreServices.Get<IAppMessageHandler>().SubmitMessage(this);
            var result = new SubmittedMessage(this, handlerMessage);
            // The details request is copied onto the submitted message here, so setting
            // RequestShowDetails after Submit has no effect on that result.
            if (RequestShowDetails) {
                result.ShowDetails();
            }
            // Each call submits again and returns a new SubmittedMessage; calling Submit twice
            // reports the message twice.
            return result;
        }
    }
}
