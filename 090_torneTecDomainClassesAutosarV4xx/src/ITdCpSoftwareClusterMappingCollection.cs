using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITdCpSoftwareClusterMapping element collection.
    /// </summary>
    public interface ITdCpSoftwareClusterMappingCollection : IAutosarObjectCollection<ITdCpSoftwareClusterMapping>
    {
        /// <summary>
        /// Gets the ITdCpSoftwareClusterMapping element in the collection whose ShortName attribute value equals the shortName paramater.
        /// </summary>
        /// <param name="shortName">The ShortName attribute value to match.</param>
        /// <returns>The ITdCpSoftwareClusterMapping element with the matching ShortName attribute value.</returns>
        ITdCpSoftwareClusterMapping this[string shortName] { get; set; }

        /// <summary>
        /// Creates a new ITdCpSoftwareClusterMapping element.
        /// </summary>
		/// <param name="shortName">The ShortName attribute value of the new element. The default is null.</param>
        /// <returns>The new ITdCpSoftwareClusterMapping element.</returns>
        ITdCpSoftwareClusterMapping AddNew(string shortName = null);

    }
}
