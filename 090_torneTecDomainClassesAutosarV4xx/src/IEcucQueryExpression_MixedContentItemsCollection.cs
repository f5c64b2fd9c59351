namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The collection class that holds the <see cref="IEcucQueryExpression_MixedContentItem"/> objects.
    /// </summary>
    public partial interface IEcucQueryExpression_MixedContentItemsCollection : IAutosarObjectCollection<IEcucQueryExpression_MixedContentItem>
    {
        /// <summary>
        /// Gets a sub-collection that holds only objects of the specified sub-type.
        /// </summary>
        /// <typeparam name="TSub">The autosar object sub-type.</typeparam>
        /// <returns>Sub collection of the objects which are from the given type.</returns>
        /// <remarks>The sub-collection is a snapshot, not a "live" object.
        /// Because of this updating the sub-collection has no effect on the original collection.</remarks>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IEcucQueryExpression_MixedContentItem;

        /// <summary>
        /// Adds a new element to the collection.
        /// </summary>
        /// <returns>The added <see cref="IEcucQueryExpression_MixedContentItem"/> element.</returns>
        /// <typeparam name="TT">The type of the element to be added.</typeparam>
        TT AddNew<TT>() where TT : class, IEcucQueryExpression_MixedContentItem;

        /// <summary>
        /// Adds a new element of type <see cref="IEcucDefinitionElementConfigElementDefGlobalObjectRef"/> to the collection.
        /// </summary>
        /// <returns>The added <see cref="IEcucDefinitionElementConfigElementDefGlobalObjectRef"/> element.</returns>
        IEcucDefinitionElementConfigElementDefGlobalObjectRef AddNewEcucDefinitionElementConfigElementDefGlobalObjectRef();

        /// <summary>
        /// Adds a new element of type <see cref="IEcucDefinitionElementConfigElementDefLocalObjectRef"/> to the collection.
        /// </summary>
        /// <returns>The added <see cref="IEcucDefinitionElementConfigElementDefLocalObjectRef"/> element.</returns>
        IEcucDefinitionElementConfigElementDefLocalObjectRef AddNewEcucDefinitionElementConfigElementDefLocalObjectRef();

        /// <summary>
        /// Adds a new element of type <see cref="IStringObject"/> to the collection.
        /// </summary>
        /// <returns>The added <see cref="IStringObject"/> element.</returns>
        IStringObject AddNewStringObject();
    }
}
