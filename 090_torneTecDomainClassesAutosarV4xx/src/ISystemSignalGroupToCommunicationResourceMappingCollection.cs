using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ISystemSignalGroupToCommunicationResourceMapping element collection.
    /// </summary>
    public interface ISystemSignalGroupToCommunicationResourceMappingCollection : IAutosarObjectCollection<ISystemSignalGroupToCommunicationResourceMapping>
    {
        /// <summary>
        /// Gets the ISystemSignalGroupToCommunicationResourceMapping element in the collection whose ShortName attribute value equals the shortName paramater.
        /// </summary>
        /// <param name="shortName">The ShortName attribute value to match.</param>
        /// <returns>The ISystemSignalGroupToCommunicationResourceMapping element with the matching ShortName attribute value.</returns>
        ISystemSignalGroupToCommunicationResourceMapping this[string shortName] { get; set; }

        /// <summary>
        /// Creates a new ISystemSignalGroupToCommunicationResourceMapping element.
        /// </summary>
		/// <param name="shortName">The ShortName attribute value of the new element. The default is null.</param>
        /// <returns>The new ISystemSignalGroupToCommunicationResourceMapping element.</returns>
        ISystemSignalGroupToCommunicationResourceMapping AddNew(string shortName = null);

    }
}
