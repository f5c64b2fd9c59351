/*
 * Declares Fr-kind master settings. Its only own setting is CRC support, paired with its Has flag.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGlobalTimeFrMaster: IAutosarObject, IGlobalTimeMaster, IGlobalTimeDomain_GlobalTimeMaster, IGlobalTimeDomain_Master
	{
		GlobalTimeCrcSupportEnum CrcSecured{ get; set; } 

		Boolean HasCrcSecured{ get; set; } 
	}
}
