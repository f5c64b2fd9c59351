using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: MsrQueryP1 MsrQueryP2 MultiLanguageParagraph MultiLanguageVerbatim List DefList LabeledList MlFormula MlFigure Note TraceableText StructuredReq Table TraceableTable Prms Topic1 MsrQueryTopic1 Chapter MsrQueryChapter
    /// </summary>
    public interface IChapterModel_ChoiceItem : IAutosarObject
    {
    }
}
