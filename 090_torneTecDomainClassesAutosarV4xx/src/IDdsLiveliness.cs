using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Liveliness QoS policy in the DDS specification.
    /// </summary>
    public interface IDdsLiveliness : IAutosarObject
    {
        /// <summary>
        /// The lease duration and the kind each have their own presence flag, so either one can be
        /// set alone.
        /// </summary>
        double LivelinessLeaseDuration { get; set; }
        bool HasLivelinessLeaseDuration { get; set; }
        DdsLivenessKindEnum LivenessKind { get; set; }
        bool HasLivenessKind { get; set; }
    }
}
