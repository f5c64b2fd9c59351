/*
 * Ordered list of signal port references, such as the ports attached to a signal triggering.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalPortObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IISignalPortObjectRef>, System.Collections.Generic.IList<IISignalPortObjectRef>, System.Collections.Generic.ICollection<IISignalPortObjectRef>, System.Collections.Generic.IEnumerable<IISignalPortObjectRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
    {
        /// <summary>
        /// Parameterless creator; the returned reference is pointed at a port through its own
        /// properties afterwards.
        /// </summary>
        IISignalPortObjectRef AddNew();
    }
}
