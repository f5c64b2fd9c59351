using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITdCpSoftwareClusterResourceMapping element collection.
    /// </summary>
    public interface ITdCpSoftwareClusterResourceMappingCollection : IAutosarObjectCollection<ITdCpSoftwareClusterResourceMapping>
    {
        /// <summary>
        /// Gets the ITdCpSoftwareClusterResourceMapping element in the collection whose ShortName attribute value equals the shortName paramater.
        /// </summary>
        /// <param name="shortName">The ShortName attribute value to match.</param>
        /// <returns>The ITdCpSoftwareClusterResourceMapping element with the matching ShortName attribute value.</returns>
        ITdCpSoftwareClusterResourceMapping this[string shortName] { get; set; }

        /// <summary>
        /// Creates a new ITdCpSoftwareClusterResourceMapping element.
        /// </summary>
		/// <param name="shortName">The ShortName attribute value of the new element. The default is null.</param>
        /// <returns>The new ITdCpSoftwareClusterResourceMapping element.</returns>
        ITdCpSoftwareClusterResourceMapping AddNew(string shortName = null);

    }
}
