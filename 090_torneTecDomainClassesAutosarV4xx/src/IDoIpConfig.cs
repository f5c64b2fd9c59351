/*
 * Non-identifiable configuration holding a protocol version string, a get-only interface list, and
 * a logic address that can be set directly or made via CreateLogicAddress.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDoIpConfig : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
	{
		string DoIpProtocolVersion { get; set; }
		IDoIpInterfaceCollection DoipInterfaces { get; }
		IDoIpLogicAddress LogicAddress { get; set; }
		IDoIpLogicAddress CreateLogicAddress(string shortName = null);
	}
}
