using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ISystemSignalGroupToCommunicationResourceMapping element.
    /// </summary>
    public interface ISystemSignalGroupToCommunicationResourceMapping : IAutosarObject, IIdentifiable, IHasVariationPoint
    {
        /// <summary>
        /// Gets the SoftwareClusterComResourceRef value of the ISystemSignalGroupToCommunicationResourceMapping element.
        /// </summary>
        ICpSoftwareClusterCommunicationResourceObjectRef SoftwareClusterComResourceRef { get; }

        /// <summary>
        /// Gets the SystemSignalGroupRef value of the ISystemSignalGroupToCommunicationResourceMapping element.
        /// </summary>
        ISystemSignalGroupObjectRef SystemSignalGroupRef { get; }

    }
}
