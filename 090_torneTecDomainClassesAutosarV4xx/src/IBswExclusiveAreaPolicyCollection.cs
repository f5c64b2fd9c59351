/*
 * Collection of exclusive-area policies whose re-declared indexer is read-only and returns the
 * general referrable type rather than the policy type; AddNew takes no short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswExclusiveAreaPolicyCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBswExclusiveAreaPolicy>
    {
        
        new IAutosarReferrableObject this[string shortName]
        {
            get;
        }
        new IBswExclusiveAreaPolicy AddNew();
    }
}
