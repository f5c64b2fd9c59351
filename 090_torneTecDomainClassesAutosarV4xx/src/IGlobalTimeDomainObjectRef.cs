/*
 * Points to a global time domain: Dest carries the subtype enum and Target the domain object.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGlobalTimeDomainObjectRef: IAutosarObject, IAutosarObjectRef, IRef
	{
		GlobalTimeDomainSubtypesEnum Dest{ get; set; } 

		IGlobalTimeDomain Target{ get; set; } 
	}
}
