/*
 * Declares a typed reference to a synchronized time base provider: Dest holds the subtype, Target
 * the provider.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Xml.Schema;

	public interface ISynchronizedTimeBaseProviderObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		SynchronizedTimeBaseProviderSubtypesEnum Dest { get; set; }

		ISynchronizedTimeBaseProvider Target { get; set; }
	}
}
