using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Ties MAC multicast groups to Ethernet physical channels used as VLANs; both sides are
	/// reference collections.
	/// </summary>
	public interface IMacAddressVlanMembership : IIdentifiable, IHasVariationPoint
	{
		/// <summary>
		/// Gets the <b>MacMulticastAddressRefs</b> aggregation.
		/// </summary>
		IMacMulticastGroupObjectRefCollection MacMulticastAddressRefs { get; }

		/// <summary>
		/// Gets the <b>VlanRefs</b> aggregation.
		/// </summary>
		IEthernetPhysicalChannelObjectRefCollection VlanRefs { get; }

	} // IMacAddressVlanMembership
} // namespace torneTec.DomainClasses.Autosar.V4xx
