/*
 * Declares Fr-kind slave settings. These match the CAN slave's: CRC validation with a Has flag,
 * plus a String sequence counter jump width.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGlobalTimeFrSlave: IAutosarObject, IGlobalTimeSlave, IGlobalTimeDomain_Slave
	{
		GlobalTimeCrcValidationEnum CrcValidated{ get; set; } 

		Boolean HasCrcValidated{ get; set; } 

		String SequenceCounterJumpWidth{ get; set; } 
	}
}
