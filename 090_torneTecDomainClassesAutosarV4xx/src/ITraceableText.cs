/*
 * Traceable text block that fits item, note, entry, chapter and topic containers and supports
 * variation points.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITraceableText : IIdentifiable, IMultilanguageReferrable, IDocumentViewSelectable, IPaginateable, ITraceable, IDocumentationBlock_ChoiceItem, IItem_ChoiceItem, ILabeledItem_ChoiceItem, INote_ChoiceItem, ITraceableText_ChoiceItem, IChapter_ChoiceItem, ITopicContent_ChoiceItem, IEntry_ChoiceItem, ITopic1_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem, IHasVariationPoint
    {
        /// <summary>
        /// Body items are added through this collection's AddNew methods. ITraceableText is itself
        /// an ITraceableText_ChoiceItem, so texts can nest inside other texts.
        /// </summary>
        V4xx.ITraceableText_ChoiceItemsCollection ChoiceItems { get; }
    }
}
