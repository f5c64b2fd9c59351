using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITable element.
    /// </summary>
    public interface ITable : IAutosarObject, IDocumentViewSelectable, IPaginateable, IChapter_ChoiceItem, ITopicContent_ChoiceItem, ITopic1_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem, IHasVariationPoint
    {
        /// <summary>
        /// Gets or sets the Colsep value of the ITable element.
        /// </summary>
        string Colsep { get; set; }

        /// <summary>
        /// Gets or sets the Float value of the ITable element.
        /// </summary>
        FloatEnum Float { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wether the Float value of the ITable element exists.
        /// </summary>
        bool HasFloat { get; set; }

        /// <summary>
        /// Gets or sets the Frame value of the ITable element.
        /// </summary>
        FrameEnum Frame { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wether the Frame value of the ITable element exists.
        /// </summary>
        bool HasFrame { get; set; }

        /// <summary>
        /// Gets or sets the HelpEntry value of the ITable element.
        /// </summary>
        string HelpEntry { get; set; }

        /// <summary>
        /// Gets or sets the Orient value of the ITable element.
        /// </summary>
        OrientEnum Orient { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wether the Orient value of the ITable element exists.
        /// </summary>
        bool HasOrient { get; set; }

        /// <summary>
        /// Gets or sets the Pgwide value of the ITable element.
        /// </summary>
        string Pgwide { get; set; }

        /// <summary>
        /// Gets or sets the Rowsep value of the ITable element.
        /// </summary>
        string Rowsep { get; set; }

        /// <summary>
        /// Gets or sets the Tabstyle value of the ITable element.
        /// </summary>
        string Tabstyle { get; set; }

        /// <summary>
        /// Gets or sets the TableCaption value of the ITable element.
        /// </summary>
        ICaption TableCaption { get; set; }

        /// <summary>
        /// Gets the Tgroups collection value of the ITable element.
        /// </summary>
        ITgroupCollection Tgroups { get; }

		#region Create methods
		/// <summary>
		/// Creates a new TableCaption element and appends it to the XML tree.
		/// </summary>
		/// <returns>The new TableCaption element.</returns>
		ICaption CreateTableCaption();
		#endregion

	}
}
