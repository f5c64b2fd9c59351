using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface for PduActivationRoutingGroup
	/// </summary>
	public partial interface IPduActivationRoutingGroup : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint
	{
		/// <summary>
		/// Gets or sets the attribute EventGroupControlType
		/// </summary>
		EventGroupControlTypeEnum EventGroupControlType { get; set; }

		/// <summary>
		/// true if attribute EventGroupControlType is set, false otherwise
		/// </summary>
		bool HasEventGroupControlType { get; set; }

		/// <summary>
		/// Gets the attribute IPduIdentifierTcpRefs
		/// </summary>
		ISoConIPduIdentifierObjectRefCollection IPduIdentifierTcpRefs {get;}

		/// <summary>
		/// Gets the attribute IPduIdentifierUdpRefs
		/// </summary>
		ISoConIPduIdentifierObjectRefCollection IPduIdentifierUdpRefs {get;}


	}
}
