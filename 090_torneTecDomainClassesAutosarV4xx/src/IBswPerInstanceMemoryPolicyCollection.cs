/*
 * Holds per-instance memory policies. The element interface does not derive from IReferrable, so
 * AddNew takes no short name and lookup yields IAutosarReferrableObject.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswPerInstanceMemoryPolicyCollection of the AUTOSAR model.
    /// </summary>
    public interface IBswPerInstanceMemoryPolicyCollection : IAutosarObjectCollection<IBswPerInstanceMemoryPolicy>
    {
        new IAutosarReferrableObject this[string shortName] { get; }

        IBswPerInstanceMemoryPolicy AddNew();
    }
}
