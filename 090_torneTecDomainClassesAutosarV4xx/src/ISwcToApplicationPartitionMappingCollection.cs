namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// There is one item of this interface per AUTOSAR package. Models the containment of AUTOSAR data in AUTOSAR packages. This is an abstract metaclass.
    /// </summary>
    public interface ISwcToApplicationPartitionMappingCollection : IAutosarObjectCollection<ISwcToApplicationPartitionMapping>
    {
        /// <summary>
        /// Hides the base indexer so a lookup by short name returns
        /// ISwcToApplicationPartitionMapping.
        /// </summary>
        new ISwcToApplicationPartitionMapping this[string shortName]
        {
            get;
            set;
        }

        /// <summary>
        /// The short name is optional and defaults to null when the caller omits it.
        /// </summary>
        ISwcToApplicationPartitionMapping AddNew(string shortName = null);
    }

}
