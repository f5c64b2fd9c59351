using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICompuScale_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface ICompuScale_ChoiceItem : IAutosarObject
    {
    }
}
