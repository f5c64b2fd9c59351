/*
 * Declares a multi-language formula that fits the same documentation choice slots as figures and
 * holds a caption, graphics, verbatim text and two plain-text math notations.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IMlFormula : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IDocumentViewSelectable, IPaginateable, IDocumentationBlock_ChoiceItem, IItem_ChoiceItem, ILabeledItem_ChoiceItem, INote_ChoiceItem, ITraceableText_ChoiceItem, IChapter_ChoiceItem, ITopicContent_ChoiceItem, IEntry_ChoiceItem, ITopic1_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem, IHasVariationPoint
    {
        ICaption FormulaCaption { get; set; }
        ICaption CreateFormulaCaption();


        ILGraphicCollection LGraphics{ get;}
        IMultiLanguageVerbatim Verbatim { get; set; }
        IMultiLanguageVerbatim CreateVerbatim();
        /// <summary>
        /// TexMath and GenericMath share one type, and each has its own Create method, so the two
        /// notations are built as separate objects.
        /// </summary>
        IMultiLanguagePlainText TexMath { get; set; }
        IMultiLanguagePlainText CreateTexMath();
        IMultiLanguagePlainText GenericMath { get; set; }
        IMultiLanguagePlainText CreateGenericMath();

    }
}
