namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents emphasised text within paragraphs of texts.
    /// </summary>
    public partial interface IEmphasisText :
        ILLongName_MixedContentItem,
        ILOverviewParagraph_MixedContentItem,
        ISlOverviewParagraph_MixedContentItem,
        ISingleLanguageLongName_MixedContentItem,
        ILParagraph_MixedContentItem,
        ISlParagraph_MixedContentItem,
        ILVerbatim_MixedContentItem
    {
        /// <summary>
        /// Gets the value of the <c>Color</c> parameter.
        /// </summary>
        /// <value>The <c>Color</c> parameter value.</value>
        string Color { get; set; }

        /// <summary>
        /// Gets the value of the <c>Font</c> parameter.
        /// </summary>
        /// <value>The <c>Font</c> parameter value.</value>
        EEnumFont Font { get; set; }

        /// <summary>
        /// Returns true if the optional <c>Font</c> parameter is set (not Undefined), otherwise false.
        /// </summary>
        /// <value>True if optional property <c>Font</c> is set otherwise false.</value>
        bool HasFont { get; set; }

        /// <summary>
        /// Gets the value of the <c>Type</c> parameter.
        /// </summary>
        /// <value>The <c>Emphasized text type</c> parameter value.</value>
        EEnum Type { get; set; }

        /// <summary>
        /// Returns true if the optional <c>Type</c> parameter is set (not Undefined), otherwise false.
        /// </summary>
        /// <value>True if optional property <c>Type</c> is set otherwise false.</value>
        bool HasType { get; set; }

        /// <summary>
        /// Gets the value of the <c>MixedContentItems</c> parameter.
        /// </summary>
        /// <value>The <c>MixedContentItems</c> parameter value.</value>
        IEmphasisText_MixedContentItemsCollection MixedContentItems { get; }
    }
}
