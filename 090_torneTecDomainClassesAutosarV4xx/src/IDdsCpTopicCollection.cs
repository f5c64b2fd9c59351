/*
 * Typed collection of topics, keyed by short name, with a factory for new entries.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection class holding DDS topics.
    /// </summary>
    public interface IDdsCpTopicCollection : IAutosarObjectCollection<IDdsCpTopic>
    {

        /// <summary>
        /// Hides the base indexer so results are IDdsCpTopic and can be assigned.
        /// </summary>
        new IDdsCpTopic this[string shortName] { get; set; }

        IDdsCpTopic AddNew(string? shortName = null);
    }
}
