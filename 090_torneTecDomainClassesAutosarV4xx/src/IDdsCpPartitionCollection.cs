/*
 * Typed collection of partitions, keyed by short name, with a factory for new entries.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection class holding DDS partitions.
    /// </summary>
    public interface IDdsCpPartitionCollection : IAutosarObjectCollection<IDdsCpPartition>
    {

        /// <summary>
        /// new hides the base indexer so lookups return IDdsCpPartition directly, and it also
        /// allows assignment.
        /// </summary>
        new IDdsCpPartition this[string shortName] { get; set; }

        /// <summary>
        /// shortName defaults to null.
        /// </summary>
        IDdsCpPartition AddNew(string? shortName = null);
    }
}
