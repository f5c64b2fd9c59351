namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The collection class that holds the <see cref="IEnd2EndEventProtectionProps"/> objects.
    /// </summary>
    public partial interface IEnd2EndEventProtectionPropsCollection : IAutosarObjectCollection<IEnd2EndEventProtectionProps>
    {
        /// <summary>
        /// Gets or sets the content for the given index.
        /// </summary>
        /// <param name="shortName">Short name</param>
        /// <value>The xml text of the child element</value>
        IEnd2EndEventProtectionProps this[string shortName] { get; set; }

        /// <summary>
        /// Adds a new element to the collection.
        /// </summary>
        /// <param name="shortName">Short name (=name) of the element</param>
        /// <returns>The added <see cref="IEnd2EndEventProtectionProps"/> element.</returns>
        IEnd2EndEventProtectionProps AddNew(string shortName = null);
    }
}
