using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Base QoS profile class holding reference to DDS QoS profile
    /// </summary>
    public interface IDdsQosProps : IAutosarObject
    {
        /// <summary>
        /// A string naming a profile, not a typed reference, so it is not resolved against
        /// IDdsCpQosProfile objects.
        /// </summary>
        string QosProfile { get; set; }
    }
}
