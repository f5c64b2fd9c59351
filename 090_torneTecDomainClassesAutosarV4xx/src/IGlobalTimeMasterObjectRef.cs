/*
 * Points to a time master. Target is the base type, and one typed Target property exists for each
 * of the Can, Eth, Fr and UserDefined master kinds; Dest carries the subtype enum.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGlobalTimeMasterObjectRef: IAutosarObject, IAutosarObjectRef, IRef
	{
		GlobalTimeMasterSubtypesEnum Dest{ get; set; } 

		IGlobalTimeMaster Target{ get; set; } 

		IGlobalTimeCanMaster TargetAsGlobalTimeCanMaster{ get; set; } 

		IGlobalTimeEthMaster TargetAsGlobalTimeEthMaster{ get; set; } 

		IGlobalTimeFrMaster TargetAsGlobalTimeFrMaster{ get; set; } 

		IUserDefinedGlobalTimeMaster TargetAsUserDefinedGlobalTimeMaster{ get; set; } 
	}
}
