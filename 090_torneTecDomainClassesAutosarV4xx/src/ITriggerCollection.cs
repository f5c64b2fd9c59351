/*
 * Collection of ITrigger items with a get/set short-name indexer and an AddNew that takes an
 * optional short name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITriggerCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ITrigger>
    {
        new ITrigger this[string shortName] { get; set; }
        ITrigger AddNew(string shortName = null);
    }
}
