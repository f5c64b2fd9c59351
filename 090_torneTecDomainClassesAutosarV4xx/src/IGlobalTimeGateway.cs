/*
 * Describes a gateway that bridges time through a host ECU instance. It links one master and one
 * slave by get-only references.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGlobalTimeGateway: IAutosarObject, IIdentifiable, IHasVariationPoint
	{
		IEcuInstanceObjectRef HostRef{ get; } 

		IGlobalTimeMasterObjectRef MasterRef{ get; } 

		IGlobalTimeSlaveObjectRef SlaveRef{ get; } 
	}
}
