using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Mapping of an ServiceInterfaceEvent to a DDS Topic. Gives the configuration regarding the used topic for an event.
    /// </summary>
    public interface IDdsEventDeployment : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IServiceEventDeployment, IHasVariationPoint, IServiceInterfaceDeployment_EventDeployment
    {
        /// <summary>
        /// Get-only reference; set its Target to choose the access rule.
        /// </summary>
        IDdsTopicAccessRuleObjectRef EventTopicAccessRuleRef { get; }
        /// <summary>
        /// A plain string, not a topic reference, so nothing here checks it against the configured
        /// topics.
        /// </summary>
        string TopicName { get; set; }
        /// <summary>
        /// Get-only list; add protocol names to it rather than assigning a new list.
        /// </summary>
        System.Collections.Generic.IList<string> TransportProtocols { get; }
    }
}
