using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Configuration of event publication / subscription of a DDS communication service.
    /// </summary>
    public interface IDdsCpServiceInstanceEvent : IAutosarObject, IHasVariationPoint
    {
        /// <summary>
        /// The QoS reference is separate from the profile reference on the service instance, so an
        /// event can name its own profile.
        /// </summary>
        IDdsCpQosProfileObjectRef DdsEventQosProfileRef { get; }
        /// <summary>
        /// Refers to a PDU triggering rather than a topic; the topic is given in DdsEventTopicRef.
        /// </summary>
        IPduTriggeringObjectRef DdsEventRef { get; }
        IDdsCpTopicObjectRef DdsEventTopicRef { get; }
    }
}
