using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents a reference to an element that is categorized as DDS Partition.
    /// </summary>
    public interface IDdsCpPartitionObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Dest and Target are both settable, so a caller can change one without updating the
        /// other.
        /// </summary>
        DdsCpPartitionSubtypesEnum Dest { get; set; }
        /// <summary>
        /// Typed to partitions only.
        /// </summary>
        IDdsCpPartition Target { get; set; }
    }
}
