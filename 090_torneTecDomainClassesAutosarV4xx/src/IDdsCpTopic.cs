/*
 * DDS topic that carries a TopicName and a get-only reference to a partition.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Corresponds to a DDS topic.
    /// </summary>
    public interface IDdsCpTopic : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
    {
        /// <summary>
        /// To change the partition, set this reference's Target.
        /// </summary>
        IDdsCpPartitionObjectRef DdsPartitionRef { get; }
        string TopicName { get; set; }
    }
}
