/*
 * Links one trigger to one signal triggering through two get-only reference objects.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface ISignalBasedTriggerToISignalTriggeringMapping : IAutosarObject, IAbstractSignalBasedToISignalTriggeringMapping
	{
		IISignalTriggeringObjectRef ISignalTriggeringRef { get; }
		ITriggerObjectRef TriggerRef { get; }
	}
}
