/*
 * Lazily builds and caches the descriptor for the IPv6 configuration of a network endpoint
 * address. It covers nine optional properties that describe how the address is assigned, routed
 * and resolved. On first read the getter creates the descriptor and links it to itself,
 * INetworkEndpointAddress and IAutosarObject. It then appends one property descriptor per
 * attribute, in alphabetical order of Name. Later reads skip the whole block and return the stored
 * object.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IIpv6ConfigurationHelper
	{
		/// <summary>
		/// Holds the single descriptor once built; nothing in this class sets it back to null.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Stored before the self-reference below so that the nested read of this same
					// property finds it non-null and does not rebuild.
					_typeDescriptor = new TypeDescriptor(typeof(IIpv6Configuration));
					_typeDescriptor.XsdName = "IIpv6Configuration";
					_typeDescriptor.QualifiedName = "Ipv6Configuration";
					_typeDescriptor.Description = "Internet Protocol version 6 (IPv6) configuration.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIpv6ConfigurationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INetworkEndpointAddressHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Each property gets its own local, numbered in the order it is appended. All
					// but one of the nine use multiplicity 0..1, so they may be absent or given
					// once.
					IPropertyDescriptor iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor.Name = "AssignmentPriority";
					iPropertyDescriptor.XsdName = "ASSIGNMENT-PRIORITY";
					iPropertyDescriptor.QualifiedName = "Ipv6Configuration.assignmentPriority";
					// Per the description, the smaller number wins. For example, an address from a
					// method with priority 1 replaces one assigned earlier by a method with
					// priority 2.
					iPropertyDescriptor.Description = "Priority of assignment (1 is highest). If a new address from an assignment method with a higher priority is available, it overwrites the IP address previously assigned by an assignment method with a lower priority.";
					iPropertyDescriptor.LowerMultiplicity = 0;
					iPropertyDescriptor.UpperMultiplicity = 1;
					iPropertyDescriptor.LifeCycleStatus = "valid";
					IPropertyDescriptor iPropertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor2.Name = "DefaultRouter";
					iPropertyDescriptor2.XsdName = "DEFAULT-ROUTER";
					iPropertyDescriptor2.QualifiedName = "Ipv6Configuration.defaultRouter";
					iPropertyDescriptor2.Description = "IP address of the default router.";
					iPropertyDescriptor2.LowerMultiplicity = 0;
					iPropertyDescriptor2.UpperMultiplicity = 1;
					iPropertyDescriptor2.LifeCycleStatus = "valid";
					// DnsServerAddresses is the only list-valued property here. Its upper bound of
					// int.MaxValue allows any number of DNS servers. The plural Name pairs with
					// the singular QualifiedName dnsServerAddress.
					IPropertyDescriptor iPropertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor3.Name = "DnsServerAddresses";
					iPropertyDescriptor3.XsdName = "DNS-SERVER-ADDRESSES";
					iPropertyDescriptor3.QualifiedName = "Ipv6Configuration.dnsServerAddress";
					iPropertyDescriptor3.Description = "IP addresses of pre configured DNS servers.";
					iPropertyDescriptor3.LowerMultiplicity = 0;
					iPropertyDescriptor3.UpperMultiplicity = int.MaxValue;
					iPropertyDescriptor3.LifeCycleStatus = "valid";
					IPropertyDescriptor iPropertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor4.Name = "EnableAnycast";
					iPropertyDescriptor4.XsdName = "ENABLE-ANYCAST";
					iPropertyDescriptor4.QualifiedName = "Ipv6Configuration.enableAnycast";
					iPropertyDescriptor4.Description = "This attribute is used to enable anycast addressing (i.e. to one of multiple receivers).";
					iPropertyDescriptor4.LowerMultiplicity = 0;
					iPropertyDescriptor4.UpperMultiplicity = 1;
					iPropertyDescriptor4.LifeCycleStatus = "valid";
					IPropertyDescriptor iPropertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor5.Name = "HopCount";
					iPropertyDescriptor5.XsdName = "HOP-COUNT";
					iPropertyDescriptor5.QualifiedName = "Ipv6Configuration.hopCount";
					// Example from the description: a hop count of 2 means two gateways lie
					// between source and destination. The 0..255 range is carried only in this
					// text; the fields set here record just the multiplicity.
					iPropertyDescriptor5.Description = "The distance between two hosts. The hop count n means that n gateways separate the source host from the destination host (Range 0..255)";
					iPropertyDescriptor5.LowerMultiplicity = 0;
					iPropertyDescriptor5.UpperMultiplicity = 1;
					iPropertyDescriptor5.LifeCycleStatus = "valid";
					IPropertyDescriptor iPropertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor6.Name = "IpAddressKeepBehavior";
					iPropertyDescriptor6.XsdName = "IP-ADDRESS-KEEP-BEHAVIOR";
					iPropertyDescriptor6.QualifiedName = "Ipv6Configuration.ipAddressKeepBehavior";
					iPropertyDescriptor6.Description = "Defines the lifetime of a dynamically fetched IP address.";
					iPropertyDescriptor6.LowerMultiplicity = 0;
					iPropertyDescriptor6.UpperMultiplicity = 1;
					iPropertyDescriptor6.LifeCycleStatus = "valid";
					IPropertyDescriptor iPropertyDescriptor7 = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor7.Name = "IpAddressPrefixLength";
					iPropertyDescriptor7.XsdName = "IP-ADDRESS-PREFIX-LENGTH";
					iPropertyDescriptor7.QualifiedName = "Ipv6Configuration.ipAddressPrefixLength";
					iPropertyDescriptor7.Description = "IPv6 prefix length defines the part of the IPv6 address that is the network prefix.";
					iPropertyDescriptor7.LowerMultiplicity = 0;
					iPropertyDescriptor7.UpperMultiplicity = 1;
					iPropertyDescriptor7.LifeCycleStatus = "valid";
					IPropertyDescriptor iPropertyDescriptor8 = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor8.Name = "Ipv6Address";
					iPropertyDescriptor8.XsdName = "IPV-6-ADDRESS";
					iPropertyDescriptor8.QualifiedName = "Ipv6Configuration.ipv6Address";
					// The description ties this address to Ipv6AddressSource being FIXED. Nothing
					// set here links the two properties, and both stay independently 0..1.
					iPropertyDescriptor8.Description = "IPv6 Address. Notation: FFFF:...:FFFF. The IP Address shall be declared in case the ipv6AddressSource is FIXED and thus no auto-configuration mechanism is used.";
					iPropertyDescriptor8.LowerMultiplicity = 0;
					iPropertyDescriptor8.UpperMultiplicity = 1;
					iPropertyDescriptor8.LifeCycleStatus = "valid";
					IPropertyDescriptor iPropertyDescriptor9 = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor9.Name = "Ipv6AddressSource";
					iPropertyDescriptor9.XsdName = "IPV-6-ADDRESS-SOURCE";
					iPropertyDescriptor9.QualifiedName = "Ipv6Configuration.ipv6AddressSource";
					iPropertyDescriptor9.Description = "Defines how the node obtains its IP address.";
					iPropertyDescriptor9.LowerMultiplicity = 0;
					iPropertyDescriptor9.UpperMultiplicity = 1;
					iPropertyDescriptor9.LifeCycleStatus = "valid";
				}
				// Reached on every call; on the first call it returns the descriptor just filled
				// in, afterwards the cached one.
				return _typeDescriptor;
			}
		}
	}
}
