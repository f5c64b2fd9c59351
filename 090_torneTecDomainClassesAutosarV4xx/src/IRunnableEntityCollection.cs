/*
 * A runnable-entity collection with a settable short-name indexer and an AddNew whose name may be
 * omitted.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IRunnableEntityCollection : IAutosarObjectCollection<IRunnableEntity>
    {
        new IRunnableEntity this[string shortName]
        {
            get;
            set;
        }
        IRunnableEntity AddNew(string shortName = null);
    }
}
