using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Deadline QoS policy in the DDS specification.
    /// </summary>
    public interface IDdsDeadline : IAutosarObject
    {
        /// <summary>
        /// A double paired with HasDeadlinePeriod; an unset period still reads as a number.
        /// </summary>
        double DeadlinePeriod { get; set; }
        /// <summary>
        /// Check this before using DeadlinePeriod.
        /// </summary>
        bool HasDeadlinePeriod { get; set; }
    }
}
