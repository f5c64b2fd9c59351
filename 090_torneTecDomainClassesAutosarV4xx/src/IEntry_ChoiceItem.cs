using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: MsrQueryP2 MultiLanguageParagraph MultiLanguageVerbatim List DefList LabeledList MlFormula MlFigure Note TraceableText StructuredReq
    /// </summary>
    public interface IEntry_ChoiceItem : IAutosarObject
    {
    }
}
