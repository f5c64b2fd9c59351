namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// List of all <see cref="torneTec.DomainClasses.Autosar.V4xx.IIdsmRateLimitation" /> elements.
    /// </summary>
    public partial interface IIdsmRateLimitationCollection : IAutosarObjectCollection<IIdsmRateLimitation>, System.Collections.Generic.IList<IIdsmRateLimitation>, System.Collections.Generic.ICollection<IIdsmRateLimitation>, System.Collections.Generic.IEnumerable<IIdsmRateLimitation>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        /// <summary>
        /// Unlike the ref-conditional collections, this indexer is typed and settable, and AddNew
        /// accepts an optional short name that may be left null; AddNew returns null when creation
        /// fails.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IIdsmRateLimitation this[string shortName] { get; set; }

        /// <summary>
        /// Tries to create a new child element, add it to <c>this</c> collection and return it to the caller.<br />
        /// </summary>
        /// <returns>The new child element object or <c>null</c> if the element couldn't created.</returns>
        IIdsmRateLimitation AddNew(string shortName = null);
    }
}
