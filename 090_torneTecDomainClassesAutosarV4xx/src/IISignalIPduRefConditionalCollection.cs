/*
 * List of conditional signal PDU references, used by a PDU group for its member PDUs.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalIPduRefConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IISignalIPduRefConditional>, System.Collections.Generic.IList<IISignalIPduRefConditional>, System.Collections.Generic.ICollection<IISignalIPduRefConditional>, System.Collections.Generic.IEnumerable<IISignalIPduRefConditional>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
    {
        /// <summary>
        /// Name lookup returns the general referrable type and has no setter, so entries are added
        /// through AddNew or the list methods, not by name.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
        IISignalIPduRefConditional AddNew();
    }
}
