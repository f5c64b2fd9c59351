using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Ownership QoS policy in the DDS specification.
    /// </summary>
    public interface IDdsOwnership : IAutosarObject
    {
        /// <summary>
        /// The enum is paired with HasOwnershipKind.
        /// </summary>
        DdsOwnershipKindEnum OwnershipKind { get; set; }
        bool HasOwnershipKind { get; set; }
    }
}
