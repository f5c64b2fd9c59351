namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// List of all <see cref="torneTec.DomainClasses.Autosar.V4xx.IIdentifier" /> elements.
    /// </summary>
    public partial interface IIdentifierCollection : IAutosarObjectCollection<IIdentifier>, System.Collections.Generic.IList<IIdentifier>, System.Collections.Generic.ICollection<IIdentifier>, System.Collections.Generic.IEnumerable<IIdentifier>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        /// <summary>
        /// Tries to create a new child element, add it to <c>this</c> collection and return it to the caller.<br />
        /// </summary>
        /// <returns>The new child element object or <c>null</c> if the element couldn't created.</returns>
        IIdentifier AddNew();
    }
}
