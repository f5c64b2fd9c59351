/*
 * Identifiable triggering point inside a module behavior, carrying an implementation policy value
 * and a separately settable Has flag.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswInternalTriggeringPoint : 
        IAutosarObject, IIdentifiable, IHasVariationPoint
        		{
					SwImplPolicyEnum SwImplPolicy
			{
				get;
				set;
			}
			bool HasSwImplPolicy
			{
				get;
				set;
			}
			
				}
}
