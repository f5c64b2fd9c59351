using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IChapter_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface IChapter_ChoiceItem : IAutosarObject
    {
    }
}
