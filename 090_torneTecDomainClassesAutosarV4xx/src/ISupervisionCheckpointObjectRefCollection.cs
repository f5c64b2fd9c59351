using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines a collection class that allows to manage a collection of SupervisionCheckpointObjectRef
    /// instances.
    /// </summary>
    public partial interface ISupervisionCheckpointObjectRefCollection : IAutosarObjectCollection<ISupervisionCheckpointObjectRef>
    {
        /// <summary>
        /// Convenience method for adding new items to the current collection of type ISupervisionCheckpointObjectRef.
        /// </summary>
        ISupervisionCheckpointObjectRef AddNew();
    }
}
