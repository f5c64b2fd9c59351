/*
 * Declares a referrable traffic shaper group entry holding one setting, a maximum residence time
 * kept as text.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;

	public interface ISwitchAsynchronousTrafficShaperGroupEntry : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
	{
		string MaximumResidenceTime { get; set; }
	}
}
