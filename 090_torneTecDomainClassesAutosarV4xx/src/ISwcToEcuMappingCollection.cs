namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// There is one item of this interface per AUTOSAR package. Models the containment of AUTOSAR data in AUTOSAR packages. This is an abstract metaclass.
    /// </summary>
    public interface ISwcToEcuMappingCollection : IAutosarObjectCollection<ISwcToEcuMapping>
    {
        /// <summary>
        /// Hides the base indexer so a lookup by short name returns ISwcToEcuMapping.
        /// </summary>
        new ISwcToEcuMapping this[string shortName]
        {
            get;
            set;
        }

        /// <summary>
        /// The short name is optional and defaults to null when omitted.
        /// </summary>
        ISwcToEcuMapping AddNew(string shortName = null);
    }

}
