/*
 * Named collection of internal behaviors: the re-declared indexer reads and replaces entries by
 * short name, and AddNew lets callers omit the name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswInternalBehaviorCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBswInternalBehavior>
    {
        
        new IBswInternalBehavior this[string shortName]
        {
            get;
            set;
        }
        new IBswInternalBehavior AddNew(string shortName = null);
    }
}
