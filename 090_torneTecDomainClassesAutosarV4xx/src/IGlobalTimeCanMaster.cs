/*
 * Declares the settings of a CAN-kind global time master. It joins the general master contract
 * with both interfaces a time domain uses to hold masters, so one object can sit in the domain's
 * Master slot or in its masters collection.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGlobalTimeCanMaster: IAutosarObject, IGlobalTimeMaster, IGlobalTimeDomain_GlobalTimeMaster, IGlobalTimeDomain_Master
	{
		GlobalTimeCrcSupportEnum CrcSecured{ get; set; } 

		/// <summary>
		/// Boolean companion to CrcSecured. The same value-plus-Has pairing repeats for each Double
		/// below.
		/// </summary>
		Boolean HasCrcSecured{ get; set; } 

		Double FollowUpOffset{ get; set; } 

		Boolean HasFollowUpOffset{ get; set; } 

		Double SyncConfirmationTimeout{ get; set; } 

		Boolean HasSyncConfirmationTimeout{ get; set; } 
	}
}
