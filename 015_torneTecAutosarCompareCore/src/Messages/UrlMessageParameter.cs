using torneTec.Common.MessageHandler;

namespace torneTec.AutosarCompare.Core.Messages {
    /// <summary>
    /// A hyperlink message parameter that displays a URL in the dialog, providing
    /// hyperlink actions on the link.
    /// </summary>
    public class UrlMessageParameter : MessageParameter {
        /// <summary>
        /// Links are encoded as this prefix followed by the raw URL, which can be a web address, a
        /// folder or a file path.
        /// </summary>
        internal const string Key = "URL|";

        /// <summary>
        /// The URL of the link.
        /// </summary>
        public string Url { get; }

        static UrlMessageParameter() {
            // Registered in the static constructor so the built-in URL handler runs first, before
            // any handler added by callers.
            Handlers = new LinkHandlers<string>(linkInfo => linkInfo.Substring(UrlMessageParameter.Key.Length));
            Handlers.AddHandler(new UrlLinkHandler());
        }

        /// <summary>
        /// Creates a new <see cref="UrlMessageParameter"/> that displayes the given <paramref name="text"/> with the specified <paramref name="url"/>.
        /// </summary>
        /// <param name="text">The text displayed for this hyperlink.</param>
        /// <param name="url">The linked URL.</param>
        public UrlMessageParameter(string text, string url)
            : base(text) {
            Url = url;
        }

        /// <summary>
        /// Creates a new <see cref="UrlMessageParameter"/> that displays the given <paramref name="url"/>.
        /// </summary>
        /// <param name="url">The URL to be displayed and linked.</param>
        public UrlMessageParameter(string url)
            : this(url, url) { }

        internal override IParameterListItem ToParameterListItem() {
            // The URL is appended unescaped; the decoder takes everything after the prefix, so a
            // URL may itself contain the separator.
            return new ParameterListItem(Text, Key + Url);
        }

        /// <summary>
        /// The handlers for link hyperlink links.
        /// </summary>
        public static LinkHandlers<string> Handlers { get; }
    }
}
