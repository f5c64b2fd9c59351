namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The collection class that holds the <see cref="IEcucParamConfContainerDef"/> objects.
    /// </summary>
    public partial interface IEcucParamConfContainerDefCollection : IAutosarObjectCollection<IEcucParamConfContainerDef>
    {
        /// <summary>
        /// Gets or sets the content for the given index.
        /// </summary>
        /// <param name="shortName">Short name</param>
        /// <value>The xml text of the child element</value>
        IEcucParamConfContainerDef this[string shortName] { get; set; }

        /// <summary>
        /// Adds a new element to the collection.
        /// </summary>
        /// <param name="shortName">Short name (=name) of the element</param>
        /// <returns>The added <see cref="IEcucParamConfContainerDef"/> element.</returns>
        IEcucParamConfContainerDef AddNew(string shortName = null);
    }
}
