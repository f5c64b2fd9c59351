namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// The collection of <see cref="ITextTableMapping"/>.
    /// </summary>
    public interface ITextTableMappingCollection : Foundation.IAutosarObjectCollection<ITextTableMapping> {

        /// <summary>
        /// Adds a new child element to the collection.
        /// </summary>
        /// <returns>New created <see cref="ITextTableMapping"/> element.</returns>
        /// <remarks>The assignment of new elements to the child list does not occur immediately but is done 
        /// automatically when saving the changes using the Editor API.</remarks>
        ITextTableMapping AddNew();

    }
}
