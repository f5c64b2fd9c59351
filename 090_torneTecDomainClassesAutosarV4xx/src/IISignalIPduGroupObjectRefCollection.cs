/*
 * Ordered list of signal PDU group references, used where one group refers to the groups it
 * contains.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalIPduGroupObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IISignalIPduGroupObjectRef>, System.Collections.Generic.IList<IISignalIPduGroupObjectRef>, System.Collections.Generic.ICollection<IISignalIPduGroupObjectRef>, System.Collections.Generic.IEnumerable<IISignalIPduGroupObjectRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
    {
        /// <summary>
        /// Takes no arguments; the returned reference gets its Dest and Target through its own
        /// properties afterwards.
        /// </summary>
        IISignalIPduGroupObjectRef AddNew();
    }
}
