/*
 * Links a status id to a get-only reference to a health channel status.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IHealthChannelExternalReportedStatus: IAutosarObject
	{
		String StatusId{ get; set; } 

		IPhmHealthChannelStatusObjectRef StatusRef{ get; } 
	}
}
