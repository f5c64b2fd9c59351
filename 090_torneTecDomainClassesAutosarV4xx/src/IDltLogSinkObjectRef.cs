/*
 * Reference to an IDltLogSink, pairing the Target element with a subtype enum value in Dest.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDltLogSinkObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DltLogSinkSubtypesEnum Dest { get; set; }
		IDltLogSink Target { get; set; }
	}
}
