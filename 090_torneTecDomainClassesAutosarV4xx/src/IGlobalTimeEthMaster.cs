/*
 * Declares Eth-kind master settings: CRC support and hold-over time, each with its Has flag.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGlobalTimeEthMaster: IAutosarObject, IGlobalTimeMaster, IGlobalTimeDomain_GlobalTimeMaster, IGlobalTimeDomain_Master
	{
		GlobalTimeCrcSupportEnum CrcSecured{ get; set; } 

		Boolean HasCrcSecured{ get; set; } 

		Double HoldOverTime{ get; set; } 

		Boolean HasHoldOverTime{ get; set; } 

		/// <summary>
		/// Can be assigned directly or built with CreateSubTlvConfig.
		/// </summary>
		IEthTSynSubTlvConfig SubTlvConfig{ get; set; } 
		IEthTSynSubTlvConfig CreateSubTlvConfig();
	}
}
