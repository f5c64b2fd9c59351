/*
 * Collection of mode receiver policies, with a read-only indexer typed as the general referrable
 * object and an AddNew that takes no name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswModeReceiverPolicyCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBswModeReceiverPolicy>
    {
        
        new IAutosarReferrableObject this[string shortName]
        {
            get;
        }
        new IBswModeReceiverPolicy AddNew();
    }
}
