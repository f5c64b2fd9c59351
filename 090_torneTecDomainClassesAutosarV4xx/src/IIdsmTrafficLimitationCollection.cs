namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// List of all <see cref="torneTec.DomainClasses.Autosar.V4xx.IIdsmTrafficLimitation" /> elements.
    /// </summary>
    public partial interface IIdsmTrafficLimitationCollection : IAutosarObjectCollection<IIdsmTrafficLimitation>, System.Collections.Generic.IList<IIdsmTrafficLimitation>, System.Collections.Generic.ICollection<IIdsmTrafficLimitation>, System.Collections.Generic.IEnumerable<IIdsmTrafficLimitation>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        /// <summary>
        /// The typed, settable indexer mirrors the rate limitation collection; AddNew takes an
        /// optional short name defaulting to null and returns null if the element cannot be
        /// created.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IIdsmTrafficLimitation this[string shortName] { get; set; }

        /// <summary>
        /// Tries to create a new child element, add it to <c>this</c> collection and return it to the caller.<br />
        /// </summary>
        /// <returns>The new child element object or <c>null</c> if the element couldn't created.</returns>
        IIdsmTrafficLimitation AddNew(string shortName = null);
    }
}
