namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for collections that contain <see cref="ISecOcJobRequirement"/> objects.</summary>
    public partial interface ISecOcJobRequirementCollection : IAutosarObjectCollection<ISecOcJobRequirement>
    {
        /// <summary>
        /// Adds a new requirement; the short name is optional and may be null.
        /// </summary>
        ISecOcJobRequirement AddNew(string shortName = null);

        /// <summary>
        /// Typed short-name indexer, hiding the base one, with get and set.
        /// </summary>
        new ISecOcJobRequirement this[string shortName] { get; set; }
    }
}
