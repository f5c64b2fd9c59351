/*
 * Durability-service QoS policy. The cleanup delay and history kind are value types paired with
 * Has flags; depth and the three limits are strings that need no flag.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// DurabilityService QoS policy in the DDS specification.
    /// </summary>
    public interface IDdsDurabilityService : IAutosarObject
    {
        /// <summary>
        /// A double cannot express absence, so HasDurabilityServiceCleanupDelay is kept beside it.
        /// </summary>
        double DurabilityServiceCleanupDelay { get; set; }
        bool HasDurabilityServiceCleanupDelay { get; set; }
        /// <summary>
        /// A string, so no integer range is checked.
        /// </summary>
        string DurabilityServiceHistoryDepth { get; set; }
        DdsDurabilityServiceHistoryKindEnum DurabilityServiceHistoryKind { get; set; }
        bool HasDurabilityServiceHistoryKind { get; set; }
        /// <summary>
        /// This and the two sample limits below are strings, like the history depth.
        /// </summary>
        string DurabilityServiceMaxInstances { get; set; }
        string DurabilityServiceMaxSamples { get; set; }
        string DurabilityServiceMaxSamplesPerInstance { get; set; }
    }
}
