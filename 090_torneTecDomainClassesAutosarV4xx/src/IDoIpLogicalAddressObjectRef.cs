/*
 * Reference to an IDoIpLogicalAddress, pairing the Target element with a subtype enum value in
 * Dest.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDoIpLogicalAddressObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DoIpLogicalAddressSubtypesEnum Dest { get; set; }
		IDoIpLogicalAddress Target { get; set; }
	}
}
