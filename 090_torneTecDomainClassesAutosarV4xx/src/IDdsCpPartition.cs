/*
 * Named DDS partition whose only own datum is PartitionName; identity comes from the inherited
 * referrable interfaces.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A DDS partition.
    /// </summary>
    public interface IDdsCpPartition : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
    {
        string PartitionName { get; set; }
    }
}
