namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The collection class that holds the <see cref="IEcucParamConfContainerDef_SubContainer"/> objects.
    /// </summary>
    public partial interface IEcucParamConfContainerDef_SubContainersCollection : IAutosarObjectCollection<IEcucParamConfContainerDef_SubContainer>
    {
        /// <summary>
        /// Gets or sets the content for the given index.
        /// </summary>
        /// <param name="shortName">Short name</param>
        /// <value>The xml text of the child element</value>
        IEcucParamConfContainerDef_SubContainer this[string shortName] { get; set; }

        /// <summary>
        /// Gets a sub-collection that holds only objects of the specified sub-type.
        /// </summary>
        /// <typeparam name="TSub">The autosar object sub-type.</typeparam>
        /// <returns>Sub collection of the objects which are from the given type.</returns>
        /// <remarks>The sub-collection is a snapshot, not a "live" object.
        /// Because of this updating the sub-collection has no effect on the original collection.</remarks>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IEcucParamConfContainerDef_SubContainer;

        /// <summary>
        /// Adds a new element to the collection.
        /// </summary>
        /// <returns>The added <see cref="IEcucParamConfContainerDef_SubContainer"/> element.</returns>
        /// <param name="shortName">Short name (=name) of the element</param>
        /// <typeparam name="TT">The type of the element to be added.</typeparam>
        TT AddNew<TT>(string shortName = null) where TT : class, IEcucParamConfContainerDef_SubContainer;

        /// <summary>
        /// Adds a new element of type <see cref="IEcucChoiceContainerDef"/> to the collection.
        /// </summary>
        /// <param name="shortName">Short name (=name) of the element</param>
        /// <returns>The added <see cref="IEcucChoiceContainerDef"/> element.</returns>
        IEcucChoiceContainerDef AddNewEcucChoiceContainerDef(string shortName = null);

        /// <summary>
        /// Adds a new element of type <see cref="IEcucParamConfContainerDef"/> to the collection.
        /// </summary>
        /// <param name="shortName">Short name (=name) of the element</param>
        /// <returns>The added <see cref="IEcucParamConfContainerDef"/> element.</returns>
        IEcucParamConfContainerDef AddNewEcucParamConfContainerDef(string shortName = null);
    }
}
