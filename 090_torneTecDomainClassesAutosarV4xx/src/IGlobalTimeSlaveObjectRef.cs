/*
 * Points to a time slave. Target is the base type, and one typed Target property exists for each
 * slave kind; Dest carries the subtype enum.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGlobalTimeSlaveObjectRef: IAutosarObject, IAutosarObjectRef, IRef
	{
		GlobalTimeSlaveSubtypesEnum Dest{ get; set; } 

		IGlobalTimeSlave Target{ get; set; } 

		IGlobalTimeCanSlave TargetAsGlobalTimeCanSlave{ get; set; } 

		IGlobalTimeEthSlave TargetAsGlobalTimeEthSlave{ get; set; } 

		IGlobalTimeFrSlave TargetAsGlobalTimeFrSlave{ get; set; } 

		IUserDefinedGlobalTimeSlave TargetAsUserDefinedGlobalTimeSlave{ get; set; } 
	}
}
