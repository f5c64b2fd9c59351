/*
 * Declares a typed reference to a flow metering entry, pairing a subtype kind in Dest with the
 * element in Target.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Xml.Schema;

	public interface ISwitchFlowMeteringEntryObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		SwitchFlowMeteringEntrySubtypesEnum Dest { get; set; }

		ISwitchFlowMeteringEntry Target { get; set; }
	}
}
