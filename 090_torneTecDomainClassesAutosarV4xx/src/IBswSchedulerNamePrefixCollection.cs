/*
 * Holds BSW scheduler name prefixes. IBswSchedulerNamePrefix derives from IReferrable, so AddNew
 * accepts an optional short name and the indexer is typed to the element.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswSchedulerNamePrefixCollection of the AUTOSAR model.
    /// </summary>
    public interface IBswSchedulerNamePrefixCollection : IAutosarObjectCollection<IBswSchedulerNamePrefix>
    {
        /// <summary>
        /// This indexer also has a setter.
        /// </summary>
        new IBswSchedulerNamePrefix this[string shortName] { get; set; }

        IBswSchedulerNamePrefix AddNew(string shortName = null);
    }
}
