using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ILabeledItem_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface ILabeledItem_ChoiceItem : IAutosarObject
    {
    }
}
