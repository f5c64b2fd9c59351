using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>aggregation in Topic is 0+, but the choice makes only one element actually selectable ///  Tags: xml.sequenceOffset=10</para>
    /// </summary>
    public interface ITopicOrMsrQuery : IAutosarObject
    {
        /// <summary>
        /// Gets the content of the ChoiceItems subelement.
        /// </summary>
        ITopicOrMsrQuery_ChoiceItemsCollection ChoiceItems { get; }
    }
}
