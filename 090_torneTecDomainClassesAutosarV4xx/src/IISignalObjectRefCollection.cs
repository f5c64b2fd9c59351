/*
 * Ordered list of signal references, for example the member signals of a signal group.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IISignalObjectRef>, System.Collections.Generic.IList<IISignalObjectRef>, System.Collections.Generic.ICollection<IISignalObjectRef>, System.Collections.Generic.IEnumerable<IISignalObjectRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
    {
        /// <summary>
        /// Parameterless creator; the new reference is aimed at a signal through its own properties
        /// afterwards.
        /// </summary>
        IISignalObjectRef AddNew();
    }
}
