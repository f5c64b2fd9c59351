/*
 * Schedulable event for a switched-mode acknowledgment, pointing at its mode group through a
 * get-only reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswModeSwitchedAckEvent : 
        IAutosarObject, IBswEvent, IBswScheduleEvent, IBswInternalBehavior_Event
        		{
				IModeDeclarationGroupPrototypeObjectRef ModeGroupRef
			{
				get;
			}
					}
}
