/*
 * Schedulable event tied to a mode declaration group through a get-only reference object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswModeManagerErrorEvent : 
        IAutosarObject, IBswEvent, IBswScheduleEvent, IBswInternalBehavior_Event
        		{
				IModeDeclarationGroupPrototypeObjectRef ModeGroupRef
			{
				get;
			}
					}
}
