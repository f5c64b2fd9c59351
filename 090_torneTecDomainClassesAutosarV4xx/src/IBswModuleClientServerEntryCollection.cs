/*
 * Named collection of client-server entries; the re-declared indexer reads and replaces entries by
 * short name, and AddNew creates an entry with an optional name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswModuleClientServerEntryCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBswModuleClientServerEntry>
    {
        
        new IBswModuleClientServerEntry this[string shortName]
        {
            get;
            set;
        }
        new IBswModuleClientServerEntry AddNew(string shortName = null);
    }
}
