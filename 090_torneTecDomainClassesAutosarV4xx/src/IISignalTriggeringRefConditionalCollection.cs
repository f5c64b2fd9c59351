/*
 * List of conditional signal triggering references.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalTriggeringRefConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IISignalTriggeringRefConditional>, System.Collections.Generic.IList<IISignalTriggeringRefConditional>, System.Collections.Generic.ICollection<IISignalTriggeringRefConditional>, System.Collections.Generic.IEnumerable<IISignalTriggeringRefConditional>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
    {
        /// <summary>
        /// Read-only name lookup that returns the general referrable type; new entries come only
        /// from AddNew or the list methods.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
        IISignalTriggeringRefConditional AddNew();
    }
}
