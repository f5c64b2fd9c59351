using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection class holding domain Id ranges
    /// </summary>
    public interface IDdsDomainRangeCollection : IAutosarObjectCollection<IDdsDomainRange>
    {

        /// <summary>
        /// Hides the base indexer to return the typed range, with a setter keyed by short name.
        /// </summary>
        new IDdsDomainRange this[string shortName] { get; set; }

        /// <summary>
        /// The short name is optional; null leaves naming to the implementation.
        /// </summary>
        IDdsDomainRange AddNew(string? shortName = null);
    }
}
