/*
 * Declares a multi-language figure that can sit in many documentation choice slots and holds frame
 * and page-width options, a help entry, a caption, graphics and verbatim text.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IMlFigure : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IDocumentViewSelectable, IPaginateable, IDocumentationBlock_ChoiceItem, IItem_ChoiceItem, ILabeledItem_ChoiceItem, INote_ChoiceItem, ITraceableText_ChoiceItem, IChapter_ChoiceItem, ITopicContent_ChoiceItem, IEntry_ChoiceItem, ITopic1_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem, IHasVariationPoint
    {
        FrameEnum Frame { get; set; }
        /// <summary>
        /// Frame is a non-nullable enum and cannot be null, so this separate flag records whether a
        /// frame value is present at all.
        /// </summary>
        bool HasFrame { get; set; }


        /// <summary>
        /// HelpEntry information are simple data types without attributes.
        /// </summary>

        string HelpEntry { get; set; }

        PgwideEnum Pgwide { get; set; }
        /// <summary>
        /// Pgwide follows the same pattern: this flag, not the enum value, tells whether the option
        /// is present.
        /// </summary>
        bool HasPgwide { get; set; }
        ICaption FigureCaption { get; set; }
        /// <summary>
        /// CreateFigureCaption returns a new caption object of the type FigureCaption holds.
        /// </summary>
        ICaption CreateFigureCaption();


        /// <summary>
        /// The property has no setter, so graphics are changed through the collection it returns.
        /// </summary>
        ILGraphicCollection LGraphics{ get;}
        IMultiLanguageVerbatim Verbatim { get; set; }
        IMultiLanguageVerbatim CreateVerbatim();

    }
}
