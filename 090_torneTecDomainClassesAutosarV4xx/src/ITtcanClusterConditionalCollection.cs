/*
 * Collection contract for TTCAN cluster conditional elements, with creation of entries and a
 * short-name lookup.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITtcanClusterConditionalCollection of the AUTOSAR model.
    /// </summary>
    public interface ITtcanClusterConditionalCollection : IAutosarObjectCollection<ITtcanClusterConditional>
    {
        /// <summary>
        /// Returns IAutosarReferrableObject, not the element type.
        /// </summary>
        new IAutosarReferrableObject this[string shortName] { get; }

        ITtcanClusterConditional AddNew();
    }
}
