using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection class for service instance events.
    /// </summary>
    public interface IDdsCpServiceInstanceEventCollection : IAutosarObjectCollection<IDdsCpServiceInstanceEvent>
    {

        /// <summary>
        /// Hides the base indexer. It returns only the general referrable type, read-only.
        /// </summary>
        new IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Takes no short name.
        /// </summary>
        IDdsCpServiceInstanceEvent AddNew();
    }
}
