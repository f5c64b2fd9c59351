/*
 * A named health channel that lists recovery notification references.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IHealthChannel: IAutosarObject, IIdentifiable
	{
		IRecoveryNotificationObjectRefCollection RecoveryNotificationRefs{ get; } 
	}
}
