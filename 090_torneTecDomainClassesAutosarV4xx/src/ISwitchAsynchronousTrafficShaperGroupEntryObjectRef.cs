/*
 * Declares a typed reference to a traffic shaper group entry: Dest holds the subtype kind, Target
 * the referenced element.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Xml.Schema;

	public interface ISwitchAsynchronousTrafficShaperGroupEntryObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		SwitchAsynchronousTrafficShaperGroupEntrySubtypesEnum Dest { get; set; }

		ISwitchAsynchronousTrafficShaperGroupEntry Target { get; set; }
	}
}
