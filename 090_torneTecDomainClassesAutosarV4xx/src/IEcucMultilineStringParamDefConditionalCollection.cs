namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The collection class that holds the <see cref="IEcucMultilineStringParamDefConditional"/> objects.
    /// </summary>
    public partial interface IEcucMultilineStringParamDefConditionalCollection : IAutosarObjectCollection<IEcucMultilineStringParamDefConditional>
    {
        /// <summary>
        /// Gets or sets the content for the given index.
        /// </summary>
        /// <param name="shortName">Short name</param>
        /// <value>The xml text of the child element</value>
        IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Adds a new element to the collection.
        /// </summary>
        /// <returns>The added <see cref="IEcucMultilineStringParamDefConditional"/> element.</returns>
        IEcucMultilineStringParamDefConditional AddNew();
    }
}
