/*
 * Lazily creates and caches the descriptor for IUdpNmNetworkConfiguration, the type referenced by
 * the NetworkConfiguration attribute of the cluster descriptor. It realizes only itself and the
 * base object interface. It declares four optional, single-valued attributes: two multicast
 * addresses, a priority and a UDP port. None of the four attaches a type descriptor, so building
 * it pulls in only IAutosarObjectHelper beyond this class.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Linq;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

/// <summary>
/// <p>Interface <c>IUdpNmNetworkConfiguration</c> describes the AUTOSAR ARXML element [UDP-NM-NETWORK-CONFIGURATION].</p>
/// <p>Design Information:<br />
/// Description: This meta-class defines the attributes for the configuration of a UDP port and UDP multicast IP address of the Nm communication on a VLAN.<br />
/// Life Cycle Status: valid<br />
/// Base Element(s): AUTOSAR-OBJECT<br />
/// Attribute(s): IPV-4-MULTICAST-IP-ADDRESS, IPV-6-MULTICAST-IP-ADDRESS, PRIORITY, UDP-PORT</p>
/// </summary>
public class IUdpNmNetworkConfigurationHelper
{
	/// <summary>
	/// Shared cache; it stays null until the getter first runs and is then reused by every caller,
	/// including the cluster descriptor's property.
	/// </summary>
	private static ITypeDescriptor _typeDescriptor;

	/// <summary>
	/// <p>Type descriptor for the interface <c>IUdpNmNetworkConfiguration</c>.</p>
	/// <p>The type descriptor is also provided as a static instance member of this interface.</p>
	/// </summary>
	public static ITypeDescriptor TypeDescriptor
	{
		get
		{
			// Only an empty cache leads into construction; afterwards the stored descriptor is
			// returned unchanged.
			if (_typeDescriptor == null)
			{
				ITypeDescriptor typeDescriptor = new TypeDescriptor(typeof(IUdpNmNetworkConfiguration));
				// Stored before population so that the self-reference added to
				// RealizedInterfaceDescriptors below resolves to this object instead of
				// re-entering the build.
				_typeDescriptor = typeDescriptor;
				typeDescriptor.XsdName = "IUdpNmNetworkConfiguration";
				typeDescriptor.QualifiedName = "UdpNmNetworkConfiguration";
				typeDescriptor.Description = "This meta-class defines the attributes for the configuration of a UDP port and UDP multicast IP address of the Nm communication on a VLAN.";
				typeDescriptor.IsInterface = true;
				typeDescriptor.LifeCycleStatus = "valid";
				// The list holds just the type itself and the base object descriptor, since this
				// meta-class derives directly from AUTOSAR-OBJECT.
				typeDescriptor.RealizedInterfaceDescriptors.Add(IUdpNmNetworkConfigurationHelper.TypeDescriptor);
				typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				// Each AddNew returns a fresh descriptor that the following lines fill in; the
				// local is then reassigned for the next attribute.
				IPropertyDescriptor propertyDescriptor;
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "Ipv4MulticastIpAddress";
				propertyDescriptor.XsdName = "IPV-4-MULTICAST-IP-ADDRESS";
				propertyDescriptor.QualifiedName = "UdpNmNetworkConfiguration.ipv4MulticastIpAddress";
				propertyDescriptor.Description = "Multicast IPv4 Address to which the message will be transmitted.";
				// The IPv4 and IPv6 addresses are each optional with bounds 0..1. Nothing here
				// requires that either one is given, so both may be present or both absent.
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "valid";
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "Ipv6MulticastIpAddress";
				propertyDescriptor.XsdName = "IPV-6-MULTICAST-IP-ADDRESS";
				propertyDescriptor.QualifiedName = "UdpNmNetworkConfiguration.ipv6MulticastIpAddress";
				propertyDescriptor.Description = "Multicast IPv6 Address to which the message will be transmitted";
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "valid";
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "Priority";
				propertyDescriptor.XsdName = "PRIORITY";
				propertyDescriptor.QualifiedName = "UdpNmNetworkConfiguration.priority";
				// The 0 to 7 range exists only in the description text. The descriptor stores no
				// value bounds, so the range is not enforced here.
				propertyDescriptor.Description = "This attribute defines the VLAN frame priority for messages on the Socket defined by the udpPort and the multicast IP address. Values from 0 (best effort) to 7 (highest) are allowed.";
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "valid";
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "UdpPort";
				propertyDescriptor.XsdName = "UDP-PORT";
				propertyDescriptor.QualifiedName = "UdpNmNetworkConfiguration.udpPort";
				// The port is likewise optional; the descriptor sets no default and no numeric
				// range for it.
				propertyDescriptor.Description = "This attribute allows to configure a udp port number that is used for reception and transmission of UdpNm messages.";
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "valid";
			}
			// Returns the cached descriptor, built on the first call and identical on every later
			// one.
			return _typeDescriptor;
		}
	}
}
}
