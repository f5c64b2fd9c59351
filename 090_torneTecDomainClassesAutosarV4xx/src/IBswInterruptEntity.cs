/*
 * Interrupt-driven module entity with an interrupt category value and its separately settable Has
 * flag, plus an interrupt source held as a plain string.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswInterruptEntity : 
        IAutosarObject, IBswModuleEntity, IHasVariationPoint, IBswInternalBehavior_Entity
        		{
					BswInterruptCategory InterruptCategory
			{
				get;
				set;
			}
			bool HasInterruptCategory
			{
				get;
				set;
			}
			
							string InterruptSource
			{
				get;
				set;
			}
					}
}
