using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines a collection class that allows to manage a collection of SubElementMapping
    /// instances with fast access by the ShortName.
    /// </summary>
    public partial interface ISubElementMappingCollection : IAutosarObjectCollection<ISubElementMapping>
    {
        /// <summary>
        /// Accessing items by the ShortName in the current collection. Items and keys in the list
        /// are kept in sync.
        /// </summary>
        IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Convenience method for adding new items to the current collection of type ISubElementMapping.
        /// </summary>
        ISubElementMapping AddNew();
    }
}
