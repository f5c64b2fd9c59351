namespace torneTec.DomainClasses.Autosar.V4xx
{
    #region using directives

    using torneTec;

    using torneTec.DomainClasses;

    using Foundation;


    #endregion

    /// <summary>
    /// This element is a block of mixed content with reference to a
    /// document. Used to reference the document in Xdoc.
    /// </summary>
    public partial interface IXdoc : IReferrable, ISingleLanguageReferrable, ILParagraph_MixedContentItem, ISlParagraph_MixedContentItem
    {
        #region Number

        /// <summary>
        /// Gets or sets the value of the attribute NUMBER.
        /// </summary>
        /// <value>
        /// The value of the attribute NUMBER.
        /// </value>
        string Number { get; set; }

        #endregion

        #region State

        /// <summary>
        /// Gets or sets the value of the attribute STATE.
        /// </summary>
        /// <value>
        /// The value of the attribute STATE.
        /// </value>
        string State { get; set; }

        #endregion

        #region Date

        /// <summary>
        /// Gets or sets the value of the attribute DATE.
        /// </summary>
        /// <value>
        /// The value of the attribute DATE.
        /// </value>
        string Date { get; set; }

        #endregion

        #region Publisher

        /// <summary>
        /// Gets or sets the value of the attribute PUBLISHER.
        /// </summary>
        /// <value>
        /// The value of the attribute PUBLISHER.
        /// </value>
        string Publisher { get; set; }

        #endregion

        #region Url

        #region getter

        /// <summary>
        /// Gets or sets the aggregated instance of type <see cref="IUrl"/>.
        /// </summary>
        /// <value>
        /// The aggregated instance of type <see cref="IUrl"/>
        /// or <c>null</c> if it is not set.
        /// </value>
        IUrl Url { get; set; }

        #endregion

        #region create

        /// <summary>
        /// Creates a new instance of <see cref="IUrl"/>
        /// which is used in the current instance of <see cref="IXdoc"/>.
        /// </summary>
        /// <returns>
        /// The newly created instance of <see cref="IUrl"/>.
        /// </returns>
        IUrl CreateUrl();

        #endregion

        #endregion

        #region Position

        /// <summary>
        /// Gets or sets the value of the attribute POSITION.
        /// </summary>
        /// <value>
        /// The value of the attribute POSITION.
        /// </value>
        string Position { get; set; }

        #endregion
    }
}
