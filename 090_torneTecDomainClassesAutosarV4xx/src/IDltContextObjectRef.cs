/*
 * Reference to an IDltContext: Target holds the referenced element and Dest a subtype enum value,
 * each settable separately.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDltContextObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DltContextSubtypesEnum Dest { get; set; }
		IDltContext Target { get; set; }
	}
}
