using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// DDS Domain Id and Participant Partition sets are used for controlling Participant creation, while Topic is used for managing data exchange between Service Instances of Applications.
    /// </summary>
    public interface IDdsCpDomain : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
    {
        /// <summary>
        /// Get-only; partitions are created through the collection's AddNew.
        /// </summary>
        IDdsCpPartitionCollection DdsPartitions { get; }
        /// <summary>
        /// Get-only; topics are created through the collection's AddNew.
        /// </summary>
        IDdsCpTopicCollection DdsTopics { get; }
        /// <summary>
        /// A string rather than a number, so range checks against a domain range are left to the
        /// caller.
        /// </summary>
        string DomainId { get; set; }
    }
}
