/*
 * Declares a collection of event mappings keyed by short name, whose indexer hides the base one
 * and uses the typed element.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IEventMappingCollection: IAutosarObjectCollection<IEventMapping>
    {
        new IEventMapping this[string shortName] { get; set; }

        IEventMapping AddNew(string shortName = null);
    }
}
