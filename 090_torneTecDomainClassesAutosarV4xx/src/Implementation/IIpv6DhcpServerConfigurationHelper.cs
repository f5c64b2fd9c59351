/*
 * Lazily builds and caches the descriptor for the configuration of an IPv6 DHCP server on a
 * network endpoint. The type realizes itself, IDescribable and IAutosarObject. It carries six
 * property descriptors: lower and upper address-range bounds, a default gateway, a lease time, DNS
 * servers and a network mask. Only DnsServerAddresses can repeat; the other five are optional
 * single values. Later reads return the stored descriptor without rebuilding.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IIpv6DhcpServerConfigurationHelper
	{
		/// <summary>
		/// Null until TypeDescriptor is first read; afterwards it is the shared descriptor for this
		/// interface.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before the self-reference in the interface list so that reading
					// this helper's TypeDescriptor there returns this object instead of recursing.
					_typeDescriptor = new TypeDescriptor(typeof(IIpv6DhcpServerConfiguration));
					_typeDescriptor.XsdName = "IIpv6DhcpServerConfiguration";
					_typeDescriptor.QualifiedName = "Ipv6DhcpServerConfiguration";
					_typeDescriptor.Description = "Defines the configuration of a IPv6 DHCP server that runs on the network endpoint.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIpv6DhcpServerConfigurationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// The range bounds are two separate 0..1 properties, so the descriptor allows
					// either bound to be given without the other. Only their descriptions tie them
					// together as the range issued to clients.
					iPropertyDescriptor.Name = "AddressRangeLowerBound";
					iPropertyDescriptor.XsdName = "ADDRESS-RANGE-LOWER-BOUND";
					iPropertyDescriptor.QualifiedName = "Ipv6DhcpServerConfiguration.addressRangeLowerBound";
					iPropertyDescriptor.Description = "Lower range of IP addresses to be issued to DHCP clients. IPv6 Address. Notation: FFFF:...:FFFF.";
					iPropertyDescriptor.LowerMultiplicity = 0;
					iPropertyDescriptor.UpperMultiplicity = 1;
					iPropertyDescriptor.LifeCycleStatus = "valid";
					IPropertyDescriptor iPropertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor2.Name = "AddressRangeUpperBound";
					iPropertyDescriptor2.XsdName = "ADDRESS-RANGE-UPPER-BOUND";
					iPropertyDescriptor2.QualifiedName = "Ipv6DhcpServerConfiguration.addressRangeUpperBound";
					iPropertyDescriptor2.Description = "Upper range of IP addresses to be issued to DHCP clients. IPv6 Address. Notation: FFFF:...:FFFF.";
					iPropertyDescriptor2.LowerMultiplicity = 0;
					iPropertyDescriptor2.UpperMultiplicity = 1;
					iPropertyDescriptor2.LifeCycleStatus = "valid";
					IPropertyDescriptor iPropertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor3.Name = "DefaultGateway";
					iPropertyDescriptor3.XsdName = "DEFAULT-GATEWAY";
					iPropertyDescriptor3.QualifiedName = "Ipv6DhcpServerConfiguration.defaultGateway";
					iPropertyDescriptor3.Description = "IP address of the default gateway. Notation 255.255.255.255";
					iPropertyDescriptor3.LowerMultiplicity = 0;
					iPropertyDescriptor3.UpperMultiplicity = 1;
					iPropertyDescriptor3.LifeCycleStatus = "valid";
					IPropertyDescriptor iPropertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor4.Name = "DefaultLeaseTime";
					iPropertyDescriptor4.XsdName = "DEFAULT-LEASE-TIME";
					iPropertyDescriptor4.QualifiedName = "Ipv6DhcpServerConfiguration.defaultLeaseTime";
					// The description gives the unit as seconds; for example, a value of 3600 lets
					// a client keep its address for one hour.
					iPropertyDescriptor4.Description = "Amount of time in seconds that a client may keep the IP address.";
					iPropertyDescriptor4.LowerMultiplicity = 0;
					iPropertyDescriptor4.UpperMultiplicity = 1;
					iPropertyDescriptor4.LifeCycleStatus = "valid";
					IPropertyDescriptor iPropertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor5.Name = "DnsServerAddresses";
					iPropertyDescriptor5.XsdName = "DNS-SERVER-ADDRESSES";
					iPropertyDescriptor5.QualifiedName = "Ipv6DhcpServerConfiguration.dnsServerAddress";
					iPropertyDescriptor5.Description = "IP addresses of preconfigured DNS servers. Notation: FFFF:...:FFFF.";
					iPropertyDescriptor5.LowerMultiplicity = 0;
					// An upper bound of int.MaxValue lets the server list any number of DNS server
					// addresses, including none, since the lower bound is 0.
					iPropertyDescriptor5.UpperMultiplicity = int.MaxValue;
					iPropertyDescriptor5.LifeCycleStatus = "valid";
					IPropertyDescriptor iPropertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor6.Name = "NetworkMask";
					iPropertyDescriptor6.XsdName = "NETWORK-MASK";
					iPropertyDescriptor6.QualifiedName = "Ipv6DhcpServerConfiguration.networkMask";
					iPropertyDescriptor6.Description = "Default network mask to be used by DHCP clients. Notation 255.255.255.255";
					iPropertyDescriptor6.LowerMultiplicity = 0;
					iPropertyDescriptor6.UpperMultiplicity = 1;
					iPropertyDescriptor6.LifeCycleStatus = "valid";
				}
				// On the first call this returns the descriptor just populated; on later calls it
				// returns the cached instance unchanged.
				return _typeDescriptor;
			}
		}
	}
}
