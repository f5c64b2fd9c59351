/*
 * Declares a collection of conditional trigger references that can be looked up by short name and
 * grown through a parameterless AddNew.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITriggerRefConditionalCollection of the AUTOSAR model.
    /// </summary>
    public interface ITriggerRefConditionalCollection : IAutosarObjectCollection<ITriggerRefConditional>
    {
        /// <summary>
        /// Hides the base indexer, and results are typed as IAutosarReferrableObject, not
        /// ITriggerRefConditional.
        /// </summary>
        new IAutosarReferrableObject this[string shortName] { get; }

        ITriggerRefConditional AddNew();
    }
}
