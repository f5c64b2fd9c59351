/*
 * Narrows the generic object collection to checkpoints, so lookup by short name and creation
 * return checkpoint-typed items.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhmCheckpointCollection : IAutosarObjectCollection<IPhmCheckpoint>
    {
        new IPhmCheckpoint this[string shortName] { get; set; }
        new IPhmCheckpoint AddNew(string shortName = null);
    }
}
