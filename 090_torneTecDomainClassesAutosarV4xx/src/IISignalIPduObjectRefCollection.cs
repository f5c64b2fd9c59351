/*
 * Ordered list of signal PDU references with list semantics from the base collection interfaces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalIPduObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IISignalIPduObjectRef>, System.Collections.Generic.IList<IISignalIPduObjectRef>, System.Collections.Generic.ICollection<IISignalIPduObjectRef>, System.Collections.Generic.IEnumerable<IISignalIPduObjectRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
    {
        /// <summary>
        /// Parameterless creator; the returned reference is pointed at a PDU through its own Dest
        /// and Target afterwards.
        /// </summary>
        IISignalIPduObjectRef AddNew();
    }
}
