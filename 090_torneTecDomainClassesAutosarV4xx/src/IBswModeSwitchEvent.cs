/*
 * Mode-switch event that names its modes through a get-only collection of instance references and
 * holds an activation kind with a separate Has flag.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswModeSwitchEvent : 
        IAutosarObject, IBswEvent, IBswScheduleEvent, IBswInternalBehavior_Event
        		{
					ModeActivationKind Activation
			{
				get;
				set;
			}
			bool HasActivation
			{
				get;
				set;
			}
			
				IModeInBswModuleDescriptionInstanceRefCollection ModeIrefs
			{
				get;
			}
					}
}
