/*
 * Declares a typed reference to a stream identification, with the subtype kind in Dest and the
 * element in Target.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Xml.Schema;

	public interface ISwitchStreamIdentificationObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		SwitchStreamIdentificationSubtypesEnum Dest { get; set; }

		ISwitchStreamIdentification Target { get; set; }
	}
}
