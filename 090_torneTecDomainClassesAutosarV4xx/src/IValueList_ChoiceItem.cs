using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IValueList_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface IValueList_ChoiceItem : IAutosarObject
    {
    }
}
