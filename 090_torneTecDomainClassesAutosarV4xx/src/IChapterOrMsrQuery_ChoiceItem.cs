using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IChapterOrMsrQuery_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface IChapterOrMsrQuery_ChoiceItem : IAutosarObject
    {
    }
}
