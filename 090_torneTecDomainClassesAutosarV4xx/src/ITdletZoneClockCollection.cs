namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// The collection of <see cref="ITdletZoneClock"/>.
    /// </summary>
    public interface ITdletZoneClockCollection : Foundation.IAutosarObjectCollection<ITdletZoneClock> {

        /// <summary>
        /// Gets or sets the <see cref="ITdletZoneClock"/> at the specified index using the shortName. 
        /// </summary>
        /// <param name="shortName">The element&apos;s shortName.</param>
        ITdletZoneClock this[string shortName] { get; set; }

        /// <summary>
        /// Adds a new child element to the collection.
        /// </summary>
        /// <param name="shortName">Identifies the respective ARObject in the context of its parent, e.g. a port within an SwComponent or an element within the ARPackage. 
        /// If shortName is not null a new object of type <see cref="ITdletZoneClock"/> with the specific name is created and added to the list. 
        /// Otherwise an unnamed object is created.</param>
        /// <returns>New created <see cref="ITdletZoneClock"/> element.</returns>
        /// <remarks>The assignment of new elements to the child list does not occur immediately but is done 
        /// automatically when saving the changes using the Editor API.</remarks>
        ITdletZoneClock AddNew(string shortName = null);
    }
}
