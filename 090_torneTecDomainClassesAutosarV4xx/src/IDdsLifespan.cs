using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Lifespan QoS policy in the DDS specification.
    /// </summary>
    public interface IDdsLifespan : IAutosarObject
    {
        /// <summary>
        /// A double paired with HasLifespanDuration.
        /// </summary>
        double LifespanDuration { get; set; }
        bool HasLifespanDuration { get; set; }
    }
}
