/*
 * Lazily creates the single shared descriptor of the ICMPv6 properties interface, caches it, and
 * returns it on each read. It realizes its own interface and the base object interface, then
 * appends five property descriptors through one reused local variable. All five properties are
 * 0..1 with no type descriptor attached. They hold one hop-limit value and four switches: echo
 * reply, echo reply without fragmentation, destination-unreachable messages and parameter-problem
 * messages.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ITcpIpIcmpv6PropsHelper
	{
		#region Fields

		/// <summary>
		/// Cached descriptor; null before the first read, then shared by all later reads.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion // Fields

        #region Properties

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{ 
				if (_typeDescriptor == null)
				{
					// Assigned before anything is added, so the self-entry in the realized list
					// below returns this same instance and does not recurse.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITcpIpIcmpv6Props));
					_typeDescriptor.XsdName = @"ITcpIpIcmpv6Props";
					_typeDescriptor.QualifiedName = @"TcpIpIcmpv6Props";
					_typeDescriptor.Description = @"This meta-class specifies the configuration options for ICMPv6 (Internet Control Message Protocol).";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
			
					// Realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITcpIpIcmpv6PropsHelper.TypeDescriptor);
					// Only this interface and the base object interface are realized.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
			
					// Properties
					IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
					// Per its description, echo replies are sent only when the incoming echo
					// request fits the interface MTU without IPv6 fragmentation.
					pd.Name = @"TcpIpIcmpV6EchoReplyAvoidFragmentation";
					pd.XsdName = @"TCP-IP-ICMP-V-6-ECHO-REPLY-AVOID-FRAGMENTATION";
					pd.QualifiedName = @"TcpIpIcmpv6Props.tcpIpIcmpV6EchoReplyAvoidFragmentation";
					pd.Description = @"This attribute defines whether the echo reply is only transmitted in case that the incoming ICMPv6 Echo Request (Pings) fits the MTU of the respective interface, i.e. can be transmitted without IPv6 fragmentation.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
			
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"TcpIpIcmpV6EchoReplyEnabled";
					pd.XsdName = @"TCP-IP-ICMP-V-6-ECHO-REPLY-ENABLED";
					pd.QualifiedName = @"TcpIpIcmpv6Props.tcpIpIcmpV6EchoReplyEnabled";
					pd.Description = @"This attribute enables or disables transmission of ICMP echo reply message in case of a ICMP echo reception.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
			
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					// Hop limit is the IPv6 counterpart of the ICMPv4 TTL property and is likewise
					// optional and single-valued.
					pd.Name = @"TcpIpIcmpV6HopLimit";
					pd.XsdName = @"TCP-IP-ICMP-V-6-HOP-LIMIT";
					pd.QualifiedName = @"TcpIpIcmpv6Props.tcpIpIcmpV6HopLimit";
					pd.Description = @"Default Hop-Limit value of outgoing ICMPv6 packets.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
			
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"TcpIpIcmpV6MsgDestinationUnreachableEnabled";
					pd.XsdName = @"TCP-IP-ICMP-V-6-MSG-DESTINATION-UNREACHABLE-ENABLED";
					pd.QualifiedName = @"TcpIpIcmpv6Props.tcpIpIcmpV6MsgDestinationUnreachableEnabled";
					pd.Description = @"This attribute Enables/Disables the transmission of Destination Unreachable Messages.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
			
					// The last property appended. Each AddNew call adds one entry, so after this
					// block the list holds five property descriptors.
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"TcpIpIcmpV6MsgParameterProblemEnabled";
					pd.XsdName = @"TCP-IP-ICMP-V-6-MSG-PARAMETER-PROBLEM-ENABLED";
					pd.QualifiedName = @"TcpIpIcmpv6Props.tcpIpIcmpV6MsgParameterProblemEnabled";
					pd.Description = @"If enabled an ICMPv6 parameter problem message will be sent if a received packet has been dropped due to unknown options or headers that are found in the packet.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
			
				}
				// Returns the cached descriptor on every call, including the one that built it.
				return _typeDescriptor;
			}
		}
		#endregion // Properties

	}
}
