using torneTec.Common.MessageHandler;

namespace torneTec.AutosarCompare.Core.Messages {
    /// <summary>
    /// Represents a parameter that will be interpolated into the text of a message.
    /// </summary>
    public class MessageParameter {
        /// <summary>
        /// The message parameter text.
        /// </summary>
        public string Text { get; }

        /// <summary>
        /// Creates a new <see cref="MessageParameter"/>.
        /// </summary>
        /// <param name="text">The message parameter text.</param>
        public MessageParameter(string text) {
            // A null text is stored as is.
            Text = text;
        }

        /// <summary>
        /// A plain parameter carries no link data, so clicking it yields only the placeholder menu
        /// item.
        /// </summary>
        internal virtual IParameterListItem ToParameterListItem() {
            return new ParameterListItem(Text);
        }
    }
}
