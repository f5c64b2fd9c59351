using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines a collection class that allows to manage a collection of SupervisionCheckpoint
    /// instances with fast access by the ShortName.
    /// </summary>
    public partial interface ISupervisionCheckpointCollection : IAutosarObjectCollection<ISupervisionCheckpoint>
    {
        /// <summary>
        /// Accessing items by the ShortName in the current collection. Items and keys in the list
        /// are kept in sync.
        /// </summary>
        ISupervisionCheckpoint this[string shortName] { get;set; }

        /// <summary>
        /// Convenience method for adding new items to the current collection of type ISupervisionCheckpoint.
        /// </summary>
        ISupervisionCheckpoint AddNew(string shortName=null);
    }
}
