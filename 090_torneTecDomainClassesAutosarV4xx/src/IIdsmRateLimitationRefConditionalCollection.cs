namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// List of all <see cref="torneTec.DomainClasses.Autosar.V4xx.IIdsmRateLimitationRefConditional" /> elements.
    /// </summary>
    public partial interface IIdsmRateLimitationRefConditionalCollection : IAutosarObjectCollection<IIdsmRateLimitationRefConditional>, System.Collections.Generic.IList<IIdsmRateLimitationRefConditional>, System.Collections.Generic.ICollection<IIdsmRateLimitationRefConditional>, System.Collections.Generic.IEnumerable<IIdsmRateLimitationRefConditional>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        /// <summary>
        /// Lookup by short name is read-only and yields the untyped IAutosarReferrableObject; new
        /// entries come only from the parameterless AddNew, whose result must be checked for null.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Tries to create a new child element, add it to <c>this</c> collection and return it to the caller.<br />
        /// </summary>
        /// <returns>The new child element object or <c>null</c> if the element couldn't created.</returns>
        IIdsmRateLimitationRefConditional AddNew();
    }
}
