/*
 * Collects ITpAddress items, reachable through a short-name indexer, with AddNew taking an
 * optional short name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITpAddressCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ITpAddress>
    {
        ITpAddress this[string shortName] { get; set; }
        ITpAddress AddNew(string shortName = null);
    }
}
