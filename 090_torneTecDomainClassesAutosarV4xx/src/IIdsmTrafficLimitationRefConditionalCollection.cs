namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// List of all <see cref="torneTec.DomainClasses.Autosar.V4xx.IIdsmTrafficLimitationRefConditional" /> elements.
    /// </summary>
    public partial interface IIdsmTrafficLimitationRefConditionalCollection : IAutosarObjectCollection<IIdsmTrafficLimitationRefConditional>, System.Collections.Generic.IList<IIdsmTrafficLimitationRefConditional>, System.Collections.Generic.ICollection<IIdsmTrafficLimitationRefConditional>, System.Collections.Generic.IEnumerable<IIdsmTrafficLimitationRefConditional>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        /// <summary>
        /// This short-name indexer is read-only and returns the untyped IAutosarReferrableObject,
        /// so callers cast; entries are created only by the parameterless AddNew, which may return
        /// null.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Tries to create a new child element, add it to <c>this</c> collection and return it to the caller.<br />
        /// </summary>
        /// <returns>The new child element object or <c>null</c> if the element couldn't created.</returns>
        IIdsmTrafficLimitationRefConditional AddNew();
    }
}
