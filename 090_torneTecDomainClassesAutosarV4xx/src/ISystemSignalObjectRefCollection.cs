using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ISystemSignalObjectRef element collection.
    /// </summary>
    public interface ISystemSignalObjectRefCollection : IAutosarObjectCollection<ISystemSignalObjectRef>
    {
        /// <summary>
        /// Creates a new ISystemSignalObjectRef element.
        /// </summary>
        /// <returns>The new ISystemSignalObjectRef element.</returns>
        ISystemSignalObjectRef AddNew();

    }
}
