/*
 * Traceable block that wraps one ITable and can be used as a choice item in chapter and topic
 * containers. CreateTable returns a new ITable, alongside the settable Table.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITraceableTable : IIdentifiable, IMultilanguageReferrable, IDocumentViewSelectable, IPaginateable, ITraceable, IChapter_ChoiceItem, ITopicContent_ChoiceItem, ITopic1_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem
    {
        V4xx.ITable Table { get; set; }
        V4xx.ITable CreateTable();
    }
}
