/*
 * Declares a health channel fed by an external status. It combines a port instance reference, the
 * statuses it reports and the owning process.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IHealthChannelExternalStatus: IAutosarObject, IIdentifiable, IHealthChannel, IPlatformHealthManagementContribution_HealthChannel
	{
		/// <summary>
		/// Can be assigned directly or built with CreateHealthChannelIref.
		/// </summary>
		IRPortPrototypeInExecutableInstanceRef HealthChannelIref{ get; set; } 

		IHealthChannelExternalReportedStatusCollection NotifiedStatuss{ get; } 

		IProcessObjectRef ProcessRef{ get; } 
		IRPortPrototypeInExecutableInstanceRef CreateHealthChannelIref();
	}
}
