/*
 * Holds queued data reception policies. The element interface lacks IReferrable, so AddNew takes
 * no short name and lookup is typed as IAutosarReferrableObject.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswQueuedDataReceptionPolicyCollection of the AUTOSAR model.
    /// </summary>
    public interface IBswQueuedDataReceptionPolicyCollection : IAutosarObjectCollection<IBswQueuedDataReceptionPolicy>
    {
        new IAutosarReferrableObject this[string shortName] { get; }

        IBswQueuedDataReceptionPolicy AddNew();
    }
}
