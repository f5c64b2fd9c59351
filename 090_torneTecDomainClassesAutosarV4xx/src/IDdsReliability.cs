using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Reliability QoS policy in the DDS specification.
    /// </summary>
    public interface IDdsReliability : IAutosarObject
    {
        /// <summary>
        /// The kind and the blocking time each carry their own presence flag.
        /// </summary>
        DdsReliabilityKindEnum ReliabilityKind { get; set; }
        bool HasReliabilityKind { get; set; }
        /// <summary>
        /// A double, read only when HasReliabilityMaxBlockingTime is set.
        /// </summary>
        double ReliabilityMaxBlockingTime { get; set; }
        bool HasReliabilityMaxBlockingTime { get; set; }
    }
}
