/*
 * Links a client-server operation to two signal triggerings, one for the call and one for the
 * return, and all three references are get-only.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface ISignalBasedMethodToISignalTriggeringMapping : IAutosarObject, IAbstractSignalBasedToISignalTriggeringMapping
	{
		IISignalTriggeringObjectRef CallSignalTriggeringRef { get; }
		IClientServerOperationObjectRef MethodRef { get; }
		IISignalTriggeringObjectRef ReturnSignalTriggeringRef { get; }
	}
}
