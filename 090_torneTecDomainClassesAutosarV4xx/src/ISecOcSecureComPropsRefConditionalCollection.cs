namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for collections that contain <see cref="ISecOcSecureComPropsRefConditional"/> objects.</summary>
    public partial interface ISecOcSecureComPropsRefConditionalCollection : IAutosarObjectCollection<ISecOcSecureComPropsRefConditional>
    {
        /// <summary>
        /// Entries carry no short name of their own, so lookup returns the general referrable type.
        /// </summary>
        new IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Adds an entry without a name, unlike the named collections.
        /// </summary>
        ISecOcSecureComPropsRefConditional AddNew();
    }
}
