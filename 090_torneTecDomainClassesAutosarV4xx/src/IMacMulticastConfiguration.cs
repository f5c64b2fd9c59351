using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Network endpoint address that points to a MAC multicast group instead of holding a literal
	/// address.
	/// </summary>
	public interface IMacMulticastConfiguration : INetworkEndpointAddress, INetworkEndpoint_NetworkEndpointAddresse
	{
		/// <summary>
		/// Gets the <b>MacMulticastGroupRef</b> property.
		/// </summary>
		IMacMulticastGroupObjectRef MacMulticastGroupRef { get; }

	} // IMacMulticastConfiguration
} // namespace torneTec.DomainClasses.Autosar.V4xx
