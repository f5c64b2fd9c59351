namespace torneTec.DomainClasses.Autosar.V4xx
{
    #region using directives

    using torneTec;

    using torneTec.DomainClasses;

    using Foundation;


    #endregion

    /// <summary>
    /// This element is a block of mixed content with reference to a
    /// file. Used to reference the file in Xfile.
    /// </summary>
    public partial interface IXfile : IReferrable, ISingleLanguageReferrable, ILParagraph_MixedContentItem, ISlParagraph_MixedContentItem
    {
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
        /// which is used in the current instance of <see cref="IXfile"/>.
        /// </summary>
        /// <returns>
        /// The newly created instance of <see cref="IUrl"/>.
        /// </returns>
        IUrl CreateUrl();

        #endregion

        #endregion

        #region Tool

        /// <summary>
        /// Gets or sets the value of the attribute TOOL.
        /// </summary>
        /// <value>
        /// The value of the attribute TOOL.
        /// </value>
        string Tool { get; set; }

        #endregion

        #region ToolVersion

        /// <summary>
        /// Gets or sets the value of the attribute TOOL-VERSION.
        /// </summary>
        /// <value>
        /// The value of the attribute TOOL-VERSION.
        /// </value>
        string ToolVersion { get; set; }

        #endregion
    }
}
