/*
 * Declares a stream filter entry linking a traffic shaper, flow meter, stream gate and stream
 * identifications.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;

	public interface ISwitchStreamFilterEntry : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
	{
		/// <summary>
		/// The single references are get-only, so callers set their Target rather than swap the
		/// reference.
		/// </summary>
		ICouplingPortAsynchronousTrafficShaperObjectRef AsynchronousTrafficShaperRef { get; }

		string FilterPriority { get; set; }

		ISwitchFlowMeteringEntryObjectRef FlowMeteringRef { get; }

		string MaxSduSize { get; set; }

		ISwitchStreamGateEntryObjectRef StreamGateRef { get; }

		ISwitchStreamIdentificationObjectRefCollection StreamIdentificationHandleRefs { get; }

		string StreamIdentificationWildcard { get; set; }
	}
}
