namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// The collection of <see cref="ITimeBaseResourceRefConditional"/>.
    /// </summary>
    public interface ITimeBaseResourceRefConditionalCollection : Foundation.IAutosarObjectCollection<ITimeBaseResourceRefConditional> {

        /// <summary>
        /// Gets the <see cref="ITimeBaseResourceRefConditional"/> at the specified index using the shortName. 
        /// </summary>
        /// <param name="shortName">The element&apos;s shortName.</param>
        new Foundation.IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Adds a new child element to the collection.
        /// </summary>
        /// <returns>New created <see cref="ITimeBaseResourceRefConditional"/> element.</returns>
        /// <remarks>The assignment of new elements to the child list does not occur immediately but is done 
        /// automatically when saving the changes using the Editor API.</remarks>
        ITimeBaseResourceRefConditional AddNew();

    }
}
