namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The collection class that holds the <see cref="IEcucParamConfContainerDef_Parameter"/> objects.
    /// </summary>
    public partial interface IEcucParamConfContainerDef_ParametersCollection : IAutosarObjectCollection<IEcucParamConfContainerDef_Parameter>
    {
        /// <summary>
        /// Gets or sets the content for the given index.
        /// </summary>
        /// <param name="shortName">Short name</param>
        /// <value>The xml text of the child element</value>
        IEcucParamConfContainerDef_Parameter this[string shortName] { get; set; }

        /// <summary>
        /// Gets a sub-collection that holds only objects of the specified sub-type.
        /// </summary>
        /// <typeparam name="TSub">The autosar object sub-type.</typeparam>
        /// <returns>Sub collection of the objects which are from the given type.</returns>
        /// <remarks>The sub-collection is a snapshot, not a "live" object.
        /// Because of this updating the sub-collection has no effect on the original collection.</remarks>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IEcucParamConfContainerDef_Parameter;

        /// <summary>
        /// Adds a new element to the collection.
        /// </summary>
        /// <returns>The added <see cref="IEcucParamConfContainerDef_Parameter"/> element.</returns>
        /// <param name="shortName">Short name (=name) of the element</param>
        /// <typeparam name="TT">The type of the element to be added.</typeparam>
        TT AddNew<TT>(string shortName = null) where TT : class, IEcucParamConfContainerDef_Parameter;

        /// <summary>
        /// Adds a new element of type <see cref="IEcucAddInfoParamDef"/> to the collection.
        /// </summary>
        /// <param name="shortName">Short name (=name) of the element</param>
        /// <returns>The added <see cref="IEcucAddInfoParamDef"/> element.</returns>
        IEcucAddInfoParamDef AddNewEcucAddInfoParamDef(string shortName = null);

        /// <summary>
        /// Adds a new element of type <see cref="IEcucBooleanParamDef"/> to the collection.
        /// </summary>
        /// <param name="shortName">Short name (=name) of the element</param>
        /// <returns>The added <see cref="IEcucBooleanParamDef"/> element.</returns>
        IEcucBooleanParamDef AddNewEcucBooleanParamDef(string shortName = null);

        /// <summary>
        /// Adds a new element of type <see cref="IEcucEnumerationParamDef"/> to the collection.
        /// </summary>
        /// <param name="shortName">Short name (=name) of the element</param>
        /// <returns>The added <see cref="IEcucEnumerationParamDef"/> element.</returns>
        IEcucEnumerationParamDef AddNewEcucEnumerationParamDef(string shortName = null);

        /// <summary>
        /// Adds a new element of type <see cref="IEcucFloatParamDef"/> to the collection.
        /// </summary>
        /// <param name="shortName">Short name (=name) of the element</param>
        /// <returns>The added <see cref="IEcucFloatParamDef"/> element.</returns>
        IEcucFloatParamDef AddNewEcucFloatParamDef(string shortName = null);

        /// <summary>
        /// Adds a new element of type <see cref="IEcucFunctionNameDef"/> to the collection.
        /// </summary>
        /// <param name="shortName">Short name (=name) of the element</param>
        /// <returns>The added <see cref="IEcucFunctionNameDef"/> element.</returns>
        IEcucFunctionNameDef AddNewEcucFunctionNameDef(string shortName = null);

        /// <summary>
        /// Adds a new element of type <see cref="IEcucIntegerParamDef"/> to the collection.
        /// </summary>
        /// <param name="shortName">Short name (=name) of the element</param>
        /// <returns>The added <see cref="IEcucIntegerParamDef"/> element.</returns>
        IEcucIntegerParamDef AddNewEcucIntegerParamDef(string shortName = null);

        /// <summary>
        /// Adds a new element of type <see cref="IEcucLinkerSymbolDef"/> to the collection.
        /// </summary>
        /// <param name="shortName">Short name (=name) of the element</param>
        /// <returns>The added <see cref="IEcucLinkerSymbolDef"/> element.</returns>
        IEcucLinkerSymbolDef AddNewEcucLinkerSymbolDef(string shortName = null);

        /// <summary>
        /// Adds a new element of type <see cref="IEcucMultilineStringParamDef"/> to the collection.
        /// </summary>
        /// <param name="shortName">Short name (=name) of the element</param>
        /// <returns>The added <see cref="IEcucMultilineStringParamDef"/> element.</returns>
        IEcucMultilineStringParamDef AddNewEcucMultilineStringParamDef(string shortName = null);

        /// <summary>
        /// Adds a new element of type <see cref="IEcucStringParamDef"/> to the collection.
        /// </summary>
        /// <param name="shortName">Short name (=name) of the element</param>
        /// <returns>The added <see cref="IEcucStringParamDef"/> element.</returns>
        IEcucStringParamDef AddNewEcucStringParamDef(string shortName = null);
    }
}
