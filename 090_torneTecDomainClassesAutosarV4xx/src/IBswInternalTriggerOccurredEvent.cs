/*
 * Schedulable event fired by an internal triggering point, which it reaches through the get-only
 * EventSourceRef reference object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswInternalTriggerOccurredEvent : 
        IAutosarObject, IBswEvent, IBswScheduleEvent, IBswInternalBehavior_Event
        		{
				IBswInternalTriggeringPointObjectRef EventSourceRef
			{
				get;
			}
					}
}
