/*
 * DDS QoS profile that holds fourteen policy objects, one per property, each paired with a Create
 * factory of the same type. The properties are settable, so a caller can build a policy with its
 * factory, fill in its fields, and assign it to the matching property, or replace it later.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    ///  Quality of service profile based on the Data Distribution Service for Real-Time Systems Specification.
    /// </summary>
    public interface IDdsCpQosProfile : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
    {
        /// <summary>
        /// Each policy is a separate object, so a profile can carry any subset of policies.
        /// </summary>
        IDdsDeadline Deadline { get; set; }
        IDdsDestinationOrder DestinationOrder { get; set; }
        IDdsDurability Durability { get; set; }
        IDdsDurabilityService DurabilityService { get; set; }
        IDdsHistory History { get; set; }
        IDdsLatencyBudget LatencyBudget { get; set; }
        IDdsLifespan Lifespan { get; set; }
        IDdsLiveliness Liveliness { get; set; }
        IDdsOwnership Ownership { get; set; }
        IDdsOwnershipStrength OwnershipStrength { get; set; }
        IDdsReliability Reliability { get; set; }
        IDdsResourceLimits ResourceLimits { get; set; }
        IDdsTopicData TopicData { get; set; }
        /// <summary>
        /// Last of the fourteen policy properties; each has a matching Create method below.
        /// </summary>
        IDdsTransportPriority TransportPriority { get; set; }

        /// <summary>
        /// Factories return the interface type, which keeps callers independent of concrete policy
        /// classes.
        /// </summary>
        IDdsDeadline CreateDeadline();

        IDdsDestinationOrder CreateDestinationOrder();

        IDdsDurability CreateDurability();

        IDdsDurabilityService CreateDurabilityService();

        IDdsHistory CreateHistory();

        IDdsLatencyBudget CreateLatencyBudget();

        IDdsLifespan CreateLifespan();

        IDdsLiveliness CreateLiveliness();

        IDdsOwnership CreateOwnership();

        IDdsOwnershipStrength CreateOwnershipStrength();

        IDdsReliability CreateReliability();

        IDdsResourceLimits CreateResourceLimits();

        IDdsTopicData CreateTopicData();

        /// <summary>
        /// Returned object is the same type as TransportPriority, so it can be assigned straight to
        /// that property.
        /// </summary>
        IDdsTransportPriority CreateTransportPriority();
    }
}
