using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITcpOptionFilterList element collection.
    /// </summary>
    public interface ITcpOptionFilterListCollection : IAutosarObjectCollection<ITcpOptionFilterList>
    {
        /// <summary>
        /// Gets the ITcpOptionFilterList element in the collection whose ShortName attribute value equals the shortName paramater.
        /// </summary>
        /// <param name="shortName">The ShortName attribute value to match.</param>
        /// <returns>The ITcpOptionFilterList element with the matching ShortName attribute value.</returns>
        ITcpOptionFilterList this[string shortName] { get; set; }

        /// <summary>
        /// Creates a new ITcpOptionFilterList element.
        /// </summary>
		/// <param name="shortName">The ShortName attribute value of the new element. The default is null.</param>
        /// <returns>The new ITcpOptionFilterList element.</returns>
        ITcpOptionFilterList AddNew(string shortName = null);

    }
}
