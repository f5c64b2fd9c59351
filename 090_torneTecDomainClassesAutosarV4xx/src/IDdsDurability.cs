using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Durability QoS policy in the DDS specification.
    /// </summary>
    public interface IDdsDurability : IAutosarObject
    {
        /// <summary>
        /// The enum alone cannot show that it is unset; read HasDurabilityKind with it.
        /// </summary>
        DdsDurabilityKindEnum DurabilityKind { get; set; }
        bool HasDurabilityKind { get; set; }
    }
}
