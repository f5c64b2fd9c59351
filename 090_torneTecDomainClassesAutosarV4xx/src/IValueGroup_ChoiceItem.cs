using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IValueGroup_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface IValueGroup_ChoiceItem : IAutosarObject
    {
    }
}
