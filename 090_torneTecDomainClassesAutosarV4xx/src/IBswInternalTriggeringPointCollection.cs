/*
 * Named collection of internal triggering points whose re-declared indexer reads and replaces
 * entries by short name; AddNew creates an entry, and the short name is optional.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswInternalTriggeringPointCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBswInternalTriggeringPoint>
    {
        
        new IBswInternalTriggeringPoint this[string shortName]
        {
            get;
            set;
        }
        new IBswInternalTriggeringPoint AddNew(string shortName = null);
    }
}
