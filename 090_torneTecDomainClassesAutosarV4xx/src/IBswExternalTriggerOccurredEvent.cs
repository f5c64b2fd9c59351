/*
 * Schedulable module event raised by an external trigger, which it reaches through a get-only
 * reference object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswExternalTriggerOccurredEvent : 
        IAutosarObject, IBswEvent, IBswScheduleEvent, IBswInternalBehavior_Event
        		{
				ITriggerObjectRef TriggerRef
			{
				get;
			}
					}
}
