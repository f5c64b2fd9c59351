namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The collection class that holds the <see cref="IEcucParamConfContainerDef_Reference"/> objects.
    /// </summary>
    public partial interface IEcucParamConfContainerDef_ReferencesCollection : IAutosarObjectCollection<IEcucParamConfContainerDef_Reference>
    {
        /// <summary>
        /// Gets or sets the content for the given index.
        /// </summary>
        /// <param name="shortName">Short name</param>
        /// <value>The xml text of the child element</value>
        IEcucParamConfContainerDef_Reference this[string shortName] { get; set; }

        /// <summary>
        /// Gets a sub-collection that holds only objects of the specified sub-type.
        /// </summary>
        /// <typeparam name="TSub">The autosar object sub-type.</typeparam>
        /// <returns>Sub collection of the objects which are from the given type.</returns>
        /// <remarks>The sub-collection is a snapshot, not a "live" object.
        /// Because of this updating the sub-collection has no effect on the original collection.</remarks>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IEcucParamConfContainerDef_Reference;

        /// <summary>
        /// Adds a new element to the collection.
        /// </summary>
        /// <returns>The added <see cref="IEcucParamConfContainerDef_Reference"/> element.</returns>
        /// <param name="shortName">Short name (=name) of the element</param>
        /// <typeparam name="TT">The type of the element to be added.</typeparam>
        TT AddNew<TT>(string shortName = null) where TT : class, IEcucParamConfContainerDef_Reference;

        /// <summary>
        /// Adds a new element of type <see cref="IEcucChoiceReferenceDef"/> to the collection.
        /// </summary>
        /// <param name="shortName">Short name (=name) of the element</param>
        /// <returns>The added <see cref="IEcucChoiceReferenceDef"/> element.</returns>
        IEcucChoiceReferenceDef AddNewEcucChoiceReferenceDef(string shortName = null);

        /// <summary>
        /// Adds a new element of type <see cref="IEcucForeignReferenceDef"/> to the collection.
        /// </summary>
        /// <param name="shortName">Short name (=name) of the element</param>
        /// <returns>The added <see cref="IEcucForeignReferenceDef"/> element.</returns>
        IEcucForeignReferenceDef AddNewEcucForeignReferenceDef(string shortName = null);

        /// <summary>
        /// Adds a new element of type <see cref="IEcucInstanceReferenceDef"/> to the collection.
        /// </summary>
        /// <param name="shortName">Short name (=name) of the element</param>
        /// <returns>The added <see cref="IEcucInstanceReferenceDef"/> element.</returns>
        IEcucInstanceReferenceDef AddNewEcucInstanceReferenceDef(string shortName = null);

        /// <summary>
        /// Adds a new element of type <see cref="IEcucReferenceDef"/> to the collection.
        /// </summary>
        /// <param name="shortName">Short name (=name) of the element</param>
        /// <returns>The added <see cref="IEcucReferenceDef"/> element.</returns>
        IEcucReferenceDef AddNewEcucReferenceDef(string shortName = null);

        /// <summary>
        /// Adds a new element of type <see cref="IEcucSymbolicNameReferenceDef"/> to the collection.
        /// </summary>
        /// <param name="shortName">Short name (=name) of the element</param>
        /// <returns>The added <see cref="IEcucSymbolicNameReferenceDef"/> element.</returns>
        IEcucSymbolicNameReferenceDef AddNewEcucSymbolicNameReferenceDef(string shortName = null);

        /// <summary>
        /// Adds a new element of type <see cref="IEcucUriReferenceDef"/> to the collection.
        /// </summary>
        /// <param name="shortName">Short name (=name) of the element</param>
        /// <returns>The added <see cref="IEcucUriReferenceDef"/> element.</returns>
        IEcucUriReferenceDef AddNewEcucUriReferenceDef(string shortName = null);
    }
}
