using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IPredefinedChapter_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface IPredefinedChapter_ChoiceItem : IAutosarObject
    {
    }
}
