using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITopicOrMsrQuery_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface ITopicOrMsrQuery_ChoiceItem : IAutosarObject
    {
    }
}
