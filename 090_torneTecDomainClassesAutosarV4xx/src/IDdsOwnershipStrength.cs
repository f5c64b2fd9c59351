using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// OwnershipStrength QoS policy in the DDS specification.
    /// </summary>
    public interface IDdsOwnershipStrength : IAutosarObject
    {
        /// <summary>
        /// A string with no presence flag.
        /// </summary>
        string OwnershipStrength { get; set; }
    }
}
