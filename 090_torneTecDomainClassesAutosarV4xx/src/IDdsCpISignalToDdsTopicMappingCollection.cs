using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection class to handle multiple ISignal to DDS Topic mappings.
    /// </summary>
    public interface IDdsCpISignalToDdsTopicMappingCollection : IAutosarObjectCollection<IDdsCpISignalToDdsTopicMapping>
    {

        /// <summary>
        /// Hides the base indexer. It returns only the general referrable type and has no setter.
        /// </summary>
        new IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Takes no short name, unlike the domain and topic collections.
        /// </summary>
        IDdsCpISignalToDdsTopicMapping AddNew();
    }
}
