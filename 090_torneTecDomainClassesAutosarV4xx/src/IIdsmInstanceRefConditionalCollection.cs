namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// List of all <see cref="torneTec.DomainClasses.Autosar.V4xx.IIdsmInstanceRefConditional" /> elements.
    /// </summary>
    public partial interface IIdsmInstanceRefConditionalCollection : IAutosarObjectCollection<IIdsmInstanceRefConditional>, System.Collections.Generic.IList<IIdsmInstanceRefConditional>, System.Collections.Generic.ICollection<IIdsmInstanceRefConditional>, System.Collections.Generic.IEnumerable<IIdsmInstanceRefConditional>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        /// <summary>
        /// This indexer resolves a short name to a plain IAutosarReferrableObject and offers no
        /// setter, so the result needs a cast and the collection grows only via AddNew.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Tries to create a new child element, add it to <c>this</c> collection and return it to the caller.<br />
        /// </summary>
        /// <returns>The new child element object or <c>null</c> if the element couldn't created.</returns>
        IIdsmInstanceRefConditional AddNew();
    }
}
