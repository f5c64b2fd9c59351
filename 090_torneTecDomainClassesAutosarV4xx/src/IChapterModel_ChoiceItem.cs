using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IChapterModel_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface IChapterModel_ChoiceItem : IAutosarObject
    {
    }
}
