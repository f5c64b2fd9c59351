/*
 * Collection of triggering-point policies; its indexer is read-only and typed as the general
 * referrable object, and AddNew takes no short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswInternalTriggeringPointPolicyCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBswInternalTriggeringPointPolicy>
    {
        
        new IAutosarReferrableObject this[string shortName]
        {
            get;
        }
        new IBswInternalTriggeringPointPolicy AddNew();
    }
}
