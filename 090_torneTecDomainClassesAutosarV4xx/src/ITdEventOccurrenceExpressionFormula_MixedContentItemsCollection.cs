namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// The collection of <see cref="ITdEventOccurrenceExpressionFormula_MixedContentItem"/>.
    /// </summary>
    public interface ITdEventOccurrenceExpressionFormula_MixedContentItemsCollection : Foundation.IAutosarObjectCollection<ITdEventOccurrenceExpressionFormula_MixedContentItem> {

        /// <summary><para>Gets the collection of elements with the type <typeparamref name="TSub" /> from the hierarchical tree of children of the current element.</para><para>This method searches also subchildren elements.</para></summary>
        /// <typeparam name="TSub">The type of the elements that are searched for.</typeparam>
        /// <returns>Flat collection of the elements with the type <typeparamref name="TSub" />.</returns>
        Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, ITdEventOccurrenceExpressionFormula_MixedContentItem;

        /// <summary>
        /// Adds a new child element of the specified type <typeparamref name="TT"/> to the list / collection.
        /// </summary>
        /// <typeparam name="TT">The type of the created child element.</typeparam>
        /// <returns>
        /// New created element for the type <typeparamref name="TT"/>.
        /// </returns>
        TT AddNew<TT>() where TT : class, ITdEventOccurrenceExpressionFormula_MixedContentItem;


        /// <summary>
        /// Adds a new child element to the list / collection. 
        /// </summary>
        /// <returns>New created element.</returns>
        IAutosarOperationArgumentInstanceObjectRef AddNewAutosarOperationArgumentInstanceObjectRef();

        /// <summary>
        /// Adds a new child element to the list / collection. 
        /// </summary>
        /// <returns>New created element.</returns>
        ITimingDescriptionEventObjectRef AddNewTimingDescriptionEventObjectRef();

        /// <summary>
        /// Adds a new child element to the list / collection. 
        /// </summary>
        /// <returns>New created element.</returns>
        ITimingModeInstanceObjectRef AddNewTimingModeInstanceObjectRef();

        /// <summary>
        /// Adds a new child element to the list / collection. 
        /// </summary>
        /// <returns>New created element.</returns>
        IAutosarVariableInstanceObjectRef AddNewAutosarVariableInstanceObjectRef();

        /// <summary>
        /// Adds a new child element to the list / collection. 
        /// </summary>
        /// <returns>New created element.</returns>
        IStringObject AddNewStringObject();

    }
}
