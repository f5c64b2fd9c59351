using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ISystemSignalToCommunicationResourceMapping element.
    /// </summary>
    public interface ISystemSignalToCommunicationResourceMapping : IAutosarObject, IIdentifiable, IHasVariationPoint
    {
        /// <summary>
        /// Gets the SoftwareClusterComResourceRef value of the ISystemSignalToCommunicationResourceMapping element.
        /// </summary>
        ICpSoftwareClusterCommunicationResourceObjectRef SoftwareClusterComResourceRef { get; }

        /// <summary>
        /// Gets the SystemSignalRef value of the ISystemSignalToCommunicationResourceMapping element.
        /// </summary>
        ISystemSignalObjectRef SystemSignalRef { get; }

    }
}
