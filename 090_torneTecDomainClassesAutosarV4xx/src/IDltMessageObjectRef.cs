/*
 * Reference to an IDltMessage, pairing the Target element with a subtype enum value in Dest.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDltMessageObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DltMessageSubtypesEnum Dest { get; set; }
		IDltMessage Target { get; set; }
	}
}
