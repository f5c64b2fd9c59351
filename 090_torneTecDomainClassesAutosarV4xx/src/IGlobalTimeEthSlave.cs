/*
 * Declares Eth-kind slave settings: CRC validation and a hardware correction threshold, each
 * paired with a Has flag.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGlobalTimeEthSlave: IAutosarObject, IGlobalTimeSlave, IGlobalTimeDomain_Slave
	{
		GlobalTimeCrcValidationEnum CrcValidated{ get; set; } 

		Boolean HasCrcValidated{ get; set; } 

		Double TimeHardwareCorrectionThreshold{ get; set; } 

		Boolean HasTimeHardwareCorrectionThreshold{ get; set; } 
	}
}
