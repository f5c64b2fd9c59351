/*
 * Collection of conditional triggering-point references; the read-only indexer returns the general
 * referrable type by short name, and AddNew takes no name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswInternalTriggeringPointRefConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBswInternalTriggeringPointRefConditional>
    {
        
        new IAutosarReferrableObject this[string shortName]
        {
            get;
        }
        new IBswInternalTriggeringPointRefConditional AddNew();
    }
}
