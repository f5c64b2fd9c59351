/*
 * Referrable call point whose only own content is a get-only collection of partition references
 * that limit its context.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswModuleCallPoint : 
        IAutosarObject, IReferrable, IHasVariationPoint
        		{
				IBswDistinguishedPartitionObjectRefCollection ContextLimitationRefs
			{
				get;
			}
					}
}
