using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: Topic1 MsrQueryTopic1
    /// </summary>
    public interface ITopicOrMsrQuery_ChoiceItem : IAutosarObject
    {
    }
}
