/*
 * Holds conditional references to BSW module descriptions. The element interface does not derive
 * from IReferrable, so AddNew takes no short name.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswModuleDescriptionRefConditionalCollection of the AUTOSAR model.
    /// </summary>
    public interface IBswModuleDescriptionRefConditionalCollection : IAutosarObjectCollection<IBswModuleDescriptionRefConditional>
    {
        /// <summary>
        /// Lookup by short name is typed as IAutosarReferrableObject rather than as the element
        /// interface.
        /// </summary>
        new IAutosarReferrableObject this[string shortName] { get; }

        IBswModuleDescriptionRefConditional AddNew();
    }
}
