using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// An aggregation of DDS Domain Id and Participant Partition sets that are used for controlling Participant creation, and Topic used for managing data exchange.
    /// </summary>
    public interface IDdsCpDomainCollection : IAutosarObjectCollection<IDdsCpDomain>
    {

        /// <summary>
        /// Hides the base indexer to return the typed domain, and adds a setter keyed by short
        /// name.
        /// </summary>
        new IDdsCpDomain this[string shortName] { get; set; }

        /// <summary>
        /// The short name is optional. With null, the name given to the new domain depends on the
        /// implementation.
        /// </summary>
        IDdsCpDomain AddNew(string? shortName = null);
    }
}
