using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IChapterContent_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface IChapterContent_ChoiceItem : IAutosarObject
    {
    }
}
