using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines a collection class that allows to manage a collection of StreamFilterPortRange
    /// instances.
    /// </summary>
    public partial interface IStreamFilterPortRangeCollection : IAutosarObjectCollection<IStreamFilterPortRange>
    {
        /// <summary>
        /// Convenience method for adding new items to the current collection of type IStreamFilterPortRange.
        /// </summary>
        IStreamFilterPortRange AddNew();
    }
}
