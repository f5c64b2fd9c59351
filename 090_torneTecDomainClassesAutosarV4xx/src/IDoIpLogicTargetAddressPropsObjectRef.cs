/*
 * Reference to IDoIpLogicTargetAddressProps, pairing the Target element with a subtype enum value
 * in Dest; both members are settable.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDoIpLogicTargetAddressPropsObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DoIpLogicTargetAddressPropsSubtypesEnum Dest { get; set; }
		IDoIpLogicTargetAddressProps Target { get; set; }
	}
}
