/*
 * Reference to an IDoIpLogicAddress, pairing the Target element with a subtype enum value in Dest.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDoIpLogicAddressObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DoIpLogicAddressSubtypesEnum Dest { get; set; }
		IDoIpLogicAddress Target { get; set; }
	}
}
