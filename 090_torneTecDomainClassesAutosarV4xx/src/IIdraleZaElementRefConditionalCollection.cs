namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// List of all <see cref="torneTec.DomainClasses.Autosar.V4xx.IIdraleZaElementRefConditional" /> elements.
    /// </summary>
    public partial interface IIdraleZaElementRefConditionalCollection : IAutosarObjectCollection<IIdraleZaElementRefConditional>, System.Collections.Generic.IList<IIdraleZaElementRefConditional>, System.Collections.Generic.ICollection<IIdraleZaElementRefConditional>, System.Collections.Generic.IEnumerable<IIdraleZaElementRefConditional>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        /// <summary>
        /// Lookup by short name returns the base IAutosarReferrableObject, not a typed entry, and
        /// is read-only; callers must cast, and entries are added only through AddNew, which takes
        /// no name.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Tries to create a new child element, add it to <c>this</c> collection and return it to the caller.<br />
        /// </summary>
        /// <returns>The new child element object or <c>null</c> if the element couldn't created.</returns>
        IIdraleZaElementRefConditional AddNew();
    }
}
