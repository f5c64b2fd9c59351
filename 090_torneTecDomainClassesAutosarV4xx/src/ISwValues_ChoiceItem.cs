using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISwValues_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface ISwValues_ChoiceItem : IAutosarObject
    {
    }
}
