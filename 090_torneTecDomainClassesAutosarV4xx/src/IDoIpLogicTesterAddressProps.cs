/*
 * Tester-side address props that can fill the IDoIpLogicAddress_DoIpLogicAddressProps slot and add
 * a get-only list of routing activation references.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDoIpLogicTesterAddressProps : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractDoIpLogicAddressProps, IDoIpLogicAddress_DoIpLogicAddressProps
	{
		IDoIpRoutingActivationObjectRefCollection DoIpTesterRoutingActivationRefs { get; }
	}
}
