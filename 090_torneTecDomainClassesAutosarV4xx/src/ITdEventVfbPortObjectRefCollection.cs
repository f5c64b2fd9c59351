namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// The collection of <see cref="ITdEventVfbPortObjectRef"/>.
    /// </summary>
    public interface ITdEventVfbPortObjectRefCollection : Foundation.IAutosarObjectCollection<ITdEventVfbPortObjectRef> {

        /// <summary>
        /// Adds a new child element to the collection.
        /// </summary>
        /// <returns>New created <see cref="ITdEventVfbPortObjectRef"/> element.</returns>
        /// <remarks>The assignment of new elements to the child list does not occur immediately but is done 
        /// automatically when saving the changes using the Editor API.</remarks>
        ITdEventVfbPortObjectRef AddNew();

    }
}
