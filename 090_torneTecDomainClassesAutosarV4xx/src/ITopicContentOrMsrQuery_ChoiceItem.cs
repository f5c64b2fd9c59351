using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITopicContentOrMsrQuery_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface ITopicContentOrMsrQuery_ChoiceItem : IAutosarObject
    {
    }
}
