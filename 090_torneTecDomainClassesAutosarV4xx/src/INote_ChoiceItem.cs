using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface INote_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface INote_ChoiceItem : IAutosarObject
    {
    }
}
