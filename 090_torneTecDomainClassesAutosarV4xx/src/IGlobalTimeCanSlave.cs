/*
 * Declares the settings of a CAN-kind time slave. CrcValidated has a Has flag; the String
 * SequenceCounterJumpWidth has none.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGlobalTimeCanSlave: IAutosarObject, IGlobalTimeSlave, IGlobalTimeDomain_Slave
	{
		GlobalTimeCrcValidationEnum CrcValidated{ get; set; } 
		Boolean HasCrcValidated{ get; set; } 
		String SequenceCounterJumpWidth{ get; set; } 
	}
}
