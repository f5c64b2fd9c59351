using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEntry_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface IEntry_ChoiceItem : IAutosarObject
    {
    }
}
