using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element allows taking control of cat1 and cat2 handling for a dedicated trigger. A trigger reference can be connected to an ISR name and/or to trigger name.
    /// </summary>
    public interface IBswTriggerDirectImplementationCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBswTriggerDirectImplementation>, IList<IBswTriggerDirectImplementation>
    {
        /// <summary>
        /// Looks up an entry by short name and returns the general referrable type. Callers must
        /// cast the result.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Appends a new direct implementation and returns it. It takes no name argument.
        /// </summary>
        IBswTriggerDirectImplementation AddNew();
    }
}
