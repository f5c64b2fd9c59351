/*
 * Named collection of module dependencies; the indexer reads and replaces entries by short name,
 * and AddNew accepts an optional short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswModuleDependencyCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBswModuleDependency>
    {
        
        new IBswModuleDependency this[string shortName]
        {
            get;
            set;
        }
        new IBswModuleDependency AddNew(string shortName = null);
    }
}
