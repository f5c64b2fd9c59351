using System;
using torneTec.Common.MessageHandler;

namespace torneTec.AutosarCompare.Core.Messages {
    /// <summary>
    /// A hyperlink message parameter that displays a <see cref="ILinkableComparison"/>,
    /// providing hyperlink actions on the linked comparison.
    /// </summary>
    public class ComparisonMessageParameter : MessageParameter {
        /// <summary>
        /// Links are encoded as this prefix followed by the Guid text, and the handlers strip the
        /// same prefix before parsing.
        /// </summary>
        internal const string Key = "Comparison|";

        /// <summary>
        /// The ID of the linked comparison.
        /// </summary>
        public Guid ID { get; }

        /// <summary>
        /// Creates a new <see cref="ComparisonMessageParameter"/> for the specified comparison <paramref name="id"/>.
        /// </summary>
        /// <param name="text">The text displayed for this hyperlink.</param>
        /// <param name="id">The comparison ID.</param>
        public ComparisonMessageParameter(string text, Guid id) : base(text) {
            // Whatever TryCreateLinkId returns is stored as is, including Guid.Empty.
            ID = id;
        }

        /// <summary>
        /// Creates a new <see cref="ComparisonMessageParameter"/> for the specified <paramref name="comparison"/>,
        /// with the comparison's display name as the text displayed for this hyperlink.
        /// </summary>
        /// <param name="comparison">The linked comparison.</param>
        public ComparisonMessageParameter(ILinkableComparison comparison)
            : this(comparison.DisplayName, comparison.TryCreateLinkId()) { }

        /// <summary>
        /// Creates a new <see cref="ComparisonMessageParameter"/> for the specified
        /// <paramref name="comparison"/> and text.
        /// </summary>
        /// <param name="text">The text displayed for this hyperlink.</param>
        /// <param name="comparison">The linked comparison.</param>
        public ComparisonMessageParameter(string text, ILinkableComparison comparison)
            : this(text, comparison.TryCreateLinkId()) { }

        internal override IParameterListItem ToParameterListItem() {
            // The Guid is written with its default format, which Guid.Parse reads back when the
            // link is clicked.
            return new ParameterListItem(Text, $"{Key}{ID}");
        }

        /// <summary>
        /// The handlers for comparison message parameter links.
        /// </summary>
        public static LinkHandlers<Guid> Handlers { get; } =
            new LinkHandlers<Guid>(linkInfo =>
                Guid.Parse(linkInfo.Substring(Key.Length)));
    }
}
