using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITopicContent_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface ITopicContent_ChoiceItem : IAutosarObject
    {
    }
}
