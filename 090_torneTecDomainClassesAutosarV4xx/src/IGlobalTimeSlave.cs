/*
 * Declares the settings every slave kind shares: the connector reference, follow-up timeout, ICV
 * verification, and time-leap thresholds.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGlobalTimeSlave: IAutosarObject, IIdentifiable, IHasVariationPoint
	{
		ICommunicationConnectorObjectRef CommunicationConnectorRef{ get; } 

		Double FollowUpTimeoutValue{ get; set; } 

		Boolean HasFollowUpTimeoutValue{ get; set; } 

		GlobalTimeIcvVerificationEnum IcvVerification{ get; set; } 

		Boolean HasIcvVerification{ get; set; } 

		Double TimeLeapFutureThreshold{ get; set; } 

		Boolean HasTimeLeapFutureThreshold{ get; set; } 

		/// <summary>
		/// The only String setting here and the only one with no Has flag; each Double and enum
		/// setting has one.
		/// </summary>
		String TimeLeapHealingCounter{ get; set; } 

		Double TimeLeapPastThreshold{ get; set; } 

		Boolean HasTimeLeapPastThreshold{ get; set; } 
	}
}
