namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for collections that contain <see cref="ISecOcJobMapping"/> objects.</summary>
    public partial interface ISecOcJobMappingCollection : IAutosarObjectCollection<ISecOcJobMapping>
    {
        /// <summary>
        /// Adds a new mapping; the short name is optional and may be left null at creation.
        /// </summary>
        ISecOcJobMapping AddNew(string shortName = null);

        /// <summary>
        /// Short-name indexer typed to the mapping, hiding the base indexer; it also allows
        /// replacing an entry by name.
        /// </summary>
        new ISecOcJobMapping this[string shortName] { get; set; }
    }
}
