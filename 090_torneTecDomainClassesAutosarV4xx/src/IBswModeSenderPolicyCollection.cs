/*
 * Collection of mode sender policies, with a read-only indexer typed as the general referrable
 * object and an AddNew that takes no name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswModeSenderPolicyCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBswModeSenderPolicy>
    {
        
        new IAutosarReferrableObject this[string shortName]
        {
            get;
        }
        new IBswModeSenderPolicy AddNew();
    }
}
