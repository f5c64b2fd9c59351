/*
 * Reference to an IDltEcu, pairing the Target element with a subtype enum value in Dest.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDltEcuObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DltEcuSubtypesEnum Dest { get; set; }
		IDltEcu Target { get; set; }
	}
}
