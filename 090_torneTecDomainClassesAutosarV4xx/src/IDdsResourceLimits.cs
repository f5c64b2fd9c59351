using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// ResourceLimits QoS policy in the DDS specification.
    /// </summary>
    public interface IDdsResourceLimits : IAutosarObject
    {
        /// <summary>
        /// All three limits are strings, so their numeric form and relative sizes are not checked
        /// here.
        /// </summary>
        string MaxInstances { get; set; }
        string MaxSamples { get; set; }
        string MaxSamplesPerInstance { get; set; }
    }
}
