using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// DestinationOrder QoS policy in the DDS specification.
    /// </summary>
    public interface IDdsDestinationOrder : IAutosarObject
    {
        /// <summary>
        /// The enum always holds a member, so read HasDestinationOrderKind to tell whether it was
        /// set.
        /// </summary>
        DdsDestinationOrderKindEnum DestinationOrderKind { get; set; }
        bool HasDestinationOrderKind { get; set; }
    }
}
