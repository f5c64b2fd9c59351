/*
 * Declares the settings every master kind shares: the connector reference, ICV support, immediate
 * resume time and sync period.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGlobalTimeMaster: IAutosarObject, IIdentifiable, IHasVariationPoint
	{
		ICommunicationConnectorObjectRef CommunicationConnectorRef{ get; } 

		GlobalTimeIcvSupportEnum IcvSecured{ get; set; } 

		Boolean HasIcvSecured{ get; set; } 

		Double ImmediateResumeTime{ get; set; } 

		Boolean HasImmediateResumeTime{ get; set; } 

		/// <summary>
		/// Declared as a String with no Has flag, not as a Boolean.
		/// </summary>
		String IsSystemWideGlobalTimeMaster{ get; set; } 

		Double SyncPeriod{ get; set; } 

		Boolean HasSyncPeriod{ get; set; } 
	}
}
