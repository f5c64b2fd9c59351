using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ISystemSignalToCommunicationResourceMapping element collection.
    /// </summary>
    public interface ISystemSignalToCommunicationResourceMappingCollection : IAutosarObjectCollection<ISystemSignalToCommunicationResourceMapping>
    {
        /// <summary>
        /// Gets the ISystemSignalToCommunicationResourceMapping element in the collection whose ShortName attribute value equals the shortName paramater.
        /// </summary>
        /// <param name="shortName">The ShortName attribute value to match.</param>
        /// <returns>The ISystemSignalToCommunicationResourceMapping element with the matching ShortName attribute value.</returns>
        ISystemSignalToCommunicationResourceMapping this[string shortName] { get; set; }

        /// <summary>
        /// Creates a new ISystemSignalToCommunicationResourceMapping element.
        /// </summary>
		/// <param name="shortName">The ShortName attribute value of the new element. The default is null.</param>
        /// <returns>The new ISystemSignalToCommunicationResourceMapping element.</returns>
        ISystemSignalToCommunicationResourceMapping AddNew(string shortName = null);

    }
}
