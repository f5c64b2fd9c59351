/*
 * A runnable-entity group collection with a settable short-name indexer and an AddNew whose name
 * may be omitted.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IRunnableEntityGroupCollection : IAutosarObjectCollection<IRunnableEntityGroup>
    {
        new IRunnableEntityGroup this[string shortName]
        {
            get;
            set;
        }
        IRunnableEntityGroup AddNew(string shortName = null);
    }
}
