using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITdCpSoftwareClusterMappingSet element.
    /// </summary>
    public interface ITdCpSoftwareClusterMappingSet : IAutosarObject, GalroDorPackage_Element, IIdentifiable, IReferrable
    {
        /// <summary>
        /// Gets the TdCpSoftwareClusterResourceToTdMappings collection value of the ITdCpSoftwareClusterMappingSet element.
        /// </summary>
        ITdCpSoftwareClusterResourceMappingCollection TdCpSoftwareClusterResourceToTdMappings { get; }

        /// <summary>
        /// Gets the TdCpSoftwareClusterToTdMappings collection value of the ITdCpSoftwareClusterMappingSet element.
        /// </summary>
        ITdCpSoftwareClusterMappingCollection TdCpSoftwareClusterToTdMappings { get; }

    }
}
