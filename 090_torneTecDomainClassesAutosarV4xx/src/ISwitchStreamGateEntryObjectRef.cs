/*
 * Declares a typed reference to a stream gate entry: Dest names the subtype, Target the element.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Xml.Schema;

	public interface ISwitchStreamGateEntryObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		SwitchStreamGateEntrySubtypesEnum Dest { get; set; }

		ISwitchStreamGateEntry Target { get; set; }
	}
}
