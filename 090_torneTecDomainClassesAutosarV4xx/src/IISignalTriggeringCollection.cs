/*
 * List of signal triggerings with a typed, settable short-name indexer.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalTriggeringCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IISignalTriggering>, System.Collections.Generic.IList<IISignalTriggering>, System.Collections.Generic.ICollection<IISignalTriggering>, System.Collections.Generic.IEnumerable<IISignalTriggering>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
    {
        IISignalTriggering this[string shortName] { get; set; }
        /// <summary>
        /// The short name parameter is optional and defaults to null.
        /// </summary>
        IISignalTriggering AddNew(string shortName = null);
    }
}
