/*
 * Declares the list-style collection of conditional enable condition references that a condition
 * group holds.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Collections.Generic;

    public interface IDiagnosticEnableConditionRefConditionalCollection : IAutosarObjectCollection<IDiagnosticEnableConditionRefConditional>, IList<IDiagnosticEnableConditionRefConditional>, ICollection<IDiagnosticEnableConditionRefConditional>, IEnumerable<IDiagnosticEnableConditionRefConditional>
    {
        /// <summary>
        /// Lookup by short name returns the general referrable type rather than the item type, and
        /// has no setter.
        /// </summary>
        new IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// Takes no arguments, since the items have no short name of their own to set.
        /// </summary>
        new IDiagnosticEnableConditionRefConditional AddNew();
    }
}
