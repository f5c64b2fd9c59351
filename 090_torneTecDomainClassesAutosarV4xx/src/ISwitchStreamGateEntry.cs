/*
 * Declares a referrable stream gate entry whose one setting, an internal priority value, is kept
 * as text.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;

	public interface ISwitchStreamGateEntry : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
	{
		string InternalPriorityValue { get; set; }
	}
}
