/*
 * Common shape of module events: partitions that limit the context, modes in which the event is
 * disabled, and the entity the event starts, all exposed as get-only reference collections or
 * objects.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswEvent : 
        IAutosarObject, IAbstractEvent, IHasVariationPoint
        		{
				IBswDistinguishedPartitionObjectRefCollection ContextLimitationRefs
			{
				get;
			}
					IModeInBswModuleDescriptionInstanceRefCollection DisabledInModeIrefs
			{
				get;
			}
					IBswModuleEntityObjectRef StartsOnEventRef
			{
				get;
			}
					}
}
