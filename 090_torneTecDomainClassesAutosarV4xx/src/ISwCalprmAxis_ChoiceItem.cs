using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISwCalprmAxis_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface ISwCalprmAxis_ChoiceItem : IAutosarObject
    {
    }
}
