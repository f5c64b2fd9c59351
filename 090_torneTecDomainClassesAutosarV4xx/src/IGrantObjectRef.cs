/*
 * Points to a grant. Target is the base IGrant, and typed Target properties cover seven grant
 * kinds; Dest carries the subtype enum.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGrantObjectRef: IAutosarObject, IAutosarObjectRef, IRef
	{
		GrantSubtypesEnum Dest{ get; set; } 

		IGrant Target{ get; set; } 

		IComEventGrant TargetAsComEventGrant{ get; set; } 

		IComFieldGrant TargetAsComFieldGrant{ get; set; } 

		IComFindServiceGrant TargetAsComFindServiceGrant{ get; set; } 

		IComMethodGrant TargetAsComMethodGrant{ get; set; } 

		IComOfferServiceGrant TargetAsComOfferServiceGrant{ get; set; } 

		IComTriggerGrant TargetAsComTriggerGrant{ get; set; } 

		IEthernetRawDataStreamGrant TargetAsEthernetRawDataStreamGrant{ get; set; } 
	}
}
