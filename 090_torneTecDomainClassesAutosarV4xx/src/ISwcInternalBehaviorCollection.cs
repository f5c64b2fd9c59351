namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// There is one item of this interface per AUTOSAR package. Models the containment of AUTOSAR data in AUTOSAR packages. This is an abstract metaclass.
    /// </summary>
    public interface ISwcInternalBehaviorCollection : IAutosarObjectCollection<ISwcInternalBehavior>
    {
        /// <summary>
        /// Hides the base indexer so a lookup by short name returns ISwcInternalBehavior rather
        /// than the generic element type.
        /// </summary>
        new ISwcInternalBehavior this[string shortName]
        {
            get;
            set;
        }

        /// <summary>
        /// The short name is optional and defaults to null when the caller does not pass one.
        /// </summary>
        ISwcInternalBehavior AddNew(string shortName = null);
    }

}
