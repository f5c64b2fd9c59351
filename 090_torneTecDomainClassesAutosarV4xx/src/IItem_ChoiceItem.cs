using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IItem_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface IItem_ChoiceItem : IAutosarObject
    {
    }
}
