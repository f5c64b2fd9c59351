/*
 * List of signal mappings that also allows read-only lookup by short name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalMappingCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IISignalMapping>, System.Collections.Generic.IList<IISignalMapping>, System.Collections.Generic.ICollection<IISignalMapping>, System.Collections.Generic.IEnumerable<IISignalMapping>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
    {
        /// <summary>
        /// Returns the general referrable type, so callers cast the result to the mapping interface
        /// before using its references.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
        IISignalMapping AddNew();
    }
}
