/*
 * Declares a referrable flow metering entry whose burst sizes, rates and coupling flag are plain
 * strings.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;

	public interface ISwitchFlowMeteringEntry : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
	{
		FlowMeteringColorModeEnum ColorMode { get; set; }

		/// <summary>
		/// Pairs with ColorMode, since an enum property cannot itself be empty.
		/// </summary>
		bool HasColorMode { get; set; }

		string CommittedBurstSize { get; set; }

		string CommittedInformationRate { get; set; }

		string CouplingFlag { get; set; }

		string ExcessBurstSize { get; set; }

		string ExcessInformationRate { get; set; }
	}
}
