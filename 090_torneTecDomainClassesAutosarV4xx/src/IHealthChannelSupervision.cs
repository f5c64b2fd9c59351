/*
 * Declares a health channel driven by a global supervision, which it reaches through a get-only
 * reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IHealthChannelSupervision: IAutosarObject, IIdentifiable, IHealthChannel, IPlatformHealthManagementContribution_HealthChannel
	{
		IGlobalSupervisionObjectRef SupervisionRef{ get; } 
	}
}
