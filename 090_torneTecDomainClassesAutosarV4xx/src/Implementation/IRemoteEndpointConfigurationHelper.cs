/*
 * Builds and caches, on first read, the descriptor for IRemoteEndpointConfiguration. Besides
 * itself it realizes only the Foundation object interface. It defines four optional scalar
 * properties: an IPv4 address, an IPv6 address, a TCP port and a UDP port. None of them is given
 * an element type, and each gets its own local variable, so the properties are listed in the order
 * they are added here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class that defines IRemoteEndpointConfiguration and its realized interfaces.
	/// </summary>
	public class IRemoteEndpointConfigurationHelper
	{
		/// <summary>
		/// Cached descriptor, built on first read of TypeDescriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor for IRemoteEndpointConfiguration.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				// Construction happens once; the field keeps the result for every later read.
				if ((_typeDescriptor == null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRemoteEndpointConfiguration));
					_typeDescriptor.XsdName = "IRemoteEndpointConfiguration";
					_typeDescriptor.QualifiedName = "RemoteEndpointConfiguration";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is set before this line, so TypeDescriptor returns the object
					// under construction.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// The four properties are independent entries; nothing here forces exactly one
					// address or port to be present.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor ipv4AddressDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					ipv4AddressDescriptor.Name = "Ipv4Address";
					// The schema name splits the digit off with hyphens, as in IPV-4-ADDRESS
					// rather than IPV4-ADDRESS.
					ipv4AddressDescriptor.XsdName = "IPV-4-ADDRESS";
					ipv4AddressDescriptor.QualifiedName = "RemoteEndpointConfiguration.ipv4Address";
					// Each address and port is optional and single, with bounds 0..1.
					ipv4AddressDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
					ipv4AddressDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					ipv4AddressDescriptor.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor ipv6AddressDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					ipv6AddressDescriptor.Name = "Ipv6Address";
					ipv6AddressDescriptor.XsdName = "IPV-6-ADDRESS";
					ipv6AddressDescriptor.QualifiedName = "RemoteEndpointConfiguration.ipv6Address";
					ipv6AddressDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
					ipv6AddressDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					ipv6AddressDescriptor.LifeCycleStatus = "valid";
					// The TCP and UDP ports are separate properties, so one configuration can
					// carry both or neither.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tcpPortDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					tcpPortDescriptor.Name = "TcpPort";
					tcpPortDescriptor.XsdName = "TCP-PORT";
					tcpPortDescriptor.QualifiedName = "RemoteEndpointConfiguration.tcpPort";
					tcpPortDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
					tcpPortDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					tcpPortDescriptor.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor udpPortDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					udpPortDescriptor.Name = "UdpPort";
					udpPortDescriptor.XsdName = "UDP-PORT";
					udpPortDescriptor.QualifiedName = "RemoteEndpointConfiguration.udpPort";
					udpPortDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
					udpPortDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					// UdpPort is the last of the four entries; the getter then returns the
					// finished descriptor.
					udpPortDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
