/*
 * Collection of health channel statuses whose indexer and AddNew are redeclared with new, so
 * callers of this interface get status-typed results.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhmHealthChannelStatusCollection : IAutosarObjectCollection<IPhmHealthChannelStatus>
    {
        new IPhmHealthChannelStatus this[string shortName] { get; set; }
        new IPhmHealthChannelStatus AddNew(string shortName = null);
    }
}
