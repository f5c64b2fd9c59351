/*
 * Lazily builds, on first read, the one shared descriptor of the ITcpIpIcmpv4Props interface and
 * caches it. It lists two realized interfaces, its own first, and two plain 0..1 properties: an
 * echo-reply switch and a default time-to-live. Neither property is tied to a type descriptor.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ITcpIpIcmpv4PropsHelper
	{
		#region Fields

		/// <summary>
		/// Null until the getter's first call; afterwards the cached instance every reader
		/// receives.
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
					// Set before the realized list is filled, so the self-entry reads back this
					// same object and the getter does not recurse.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITcpIpIcmpv4Props));
					_typeDescriptor.XsdName = @"ITcpIpIcmpv4Props";
					_typeDescriptor.QualifiedName = @"TcpIpIcmpv4Props";
					_typeDescriptor.Description = @"This meta-class specifies the configuration options for ICMPv4 (Internet Control Message Protocol).";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
			
					// Realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITcpIpIcmpv4PropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
			
					// Properties
					IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
					// Optional single value (0..1) with no type descriptor attached.
					pd.Name = @"TcpIpIcmpV4EchoReplyEnabled";
					pd.XsdName = @"TCP-IP-ICMP-V-4-ECHO-REPLY-ENABLED";
					pd.QualifiedName = @"TcpIpIcmpv4Props.tcpIpIcmpV4EchoReplyEnabled";
					pd.Description = @"This attribute enables or disables transmission of ICMP echo reply message in case of a ICMP echo reception.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
			
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					// Also 0..1 and untyped here. It holds the default TTL for outgoing ICMP
					// packets.
					pd.Name = @"TcpIpIcmpV4Ttl";
					pd.XsdName = @"TCP-IP-ICMP-V-4-TTL";
					pd.QualifiedName = @"TcpIpIcmpv4Props.tcpIpIcmpV4Ttl";
					pd.Description = @"This attribute is only relevant in case that ICMP (Internet Control Message Protocol) is used. It specifies the default Time-to-live value of outgoing ICMP packets.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
			
				}
				return _typeDescriptor;
			}
		}
		#endregion // Properties

	}
}
