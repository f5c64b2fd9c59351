/*
 * List of signal-to-PDU mappings that is keyed by short name for both reading and writing.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalToIPduMappingCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IISignalToIPduMapping>, System.Collections.Generic.IList<IISignalToIPduMapping>, System.Collections.Generic.ICollection<IISignalToIPduMapping>, System.Collections.Generic.IEnumerable<IISignalToIPduMapping>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
    {
        /// <summary>
        /// Unlike the read-only indexers on the other collections, this one is typed to the mapping
        /// interface and settable.
        /// </summary>
        IISignalToIPduMapping this[string shortName] { get; set; }
        /// <summary>
        /// The short name is optional and defaults to null when omitted.
        /// </summary>
        IISignalToIPduMapping AddNew(string shortName = null);
    }
}
