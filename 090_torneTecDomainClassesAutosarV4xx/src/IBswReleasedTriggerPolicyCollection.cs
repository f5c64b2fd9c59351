/*
 * Holds released trigger policies. The element interface does not derive from IReferrable, so
 * AddNew is parameterless and lookup yields IAutosarReferrableObject.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswReleasedTriggerPolicyCollection of the AUTOSAR model.
    /// </summary>
    public interface IBswReleasedTriggerPolicyCollection : IAutosarObjectCollection<IBswReleasedTriggerPolicy>
    {
        new IAutosarReferrableObject this[string shortName] { get; }

        IBswReleasedTriggerPolicy AddNew();
    }
}
