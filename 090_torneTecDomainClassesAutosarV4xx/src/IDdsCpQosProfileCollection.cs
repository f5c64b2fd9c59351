using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Contains quality of service profile based on the Data Distribution Service for Real-Time Systems Specification.
    /// </summary>
    public interface IDdsCpQosProfileCollection : IAutosarObjectCollection<IDdsCpQosProfile>
    {

        /// <summary>
        /// Hides the base indexer to return the typed profile, with a setter keyed by short name.
        /// </summary>
        new IDdsCpQosProfile this[string shortName] { get; set; }

        /// <summary>
        /// The short name is optional; null leaves naming to the implementation.
        /// </summary>
        IDdsCpQosProfile AddNew(string? shortName = null);
    }
}
