/*
 * Lazily builds and caches the descriptor for IPv6 packet fragmentation and reassembly settings.
 * The descriptor realizes only itself and IAutosarObject and gets six optional single-valued
 * properties in two groups. Four cover receive-side reassembly: buffer count, buffer size, segment
 * count and timeout. Two cover transmit-side fragmentation: buffer count and size. Each Name
 * carries the TcpIpIp prefix and maps to an upper-case hyphenated XsdName.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IIpv6FragmentationPropsHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor; once set it is returned to every later
		/// caller.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Stored first so that the self-reference in the realized-interface list reads
					// this same descriptor instead of starting a second build.
					_typeDescriptor = new TypeDescriptor(typeof(IIpv6FragmentationProps));
					_typeDescriptor.XsdName = "IIpv6FragmentationProps";
					_typeDescriptor.QualifiedName = "Ipv6FragmentationProps";
					_typeDescriptor.Description = "This meta-class specifies the configuration options for IPv6 packet fragmentation/reassembly.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIpv6FragmentationPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// All six properties below use multiplicity 0..1, so each may be omitted or
					// set once.
					IPropertyDescriptor iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor.Name = "TcpIpIpReassemblyBufferCount";
					iPropertyDescriptor.XsdName = "TCP-IP-IP-REASSEMBLY-BUFFER-COUNT";
					iPropertyDescriptor.QualifiedName = "Ipv6FragmentationProps.tcpIpIpReassemblyBufferCount";
					// Per the description, a count of 0 switches reassembly off. A buffer hit by
					// an error or by missing fragments stays blocked until the reassembly timeout
					// passes. With 4 buffers and one stalled datagram, only 3 remain usable until
					// then.
					iPropertyDescriptor.Description = "Number of buffers that can be used for fragment reassembly. In case of a reassembly error or if not all fragments are received in time this buffer will be blocked until the specified \"Fragment Reassembly Timeout\" has been exceeded. A value of 0 disables fragment reassembly.";
					iPropertyDescriptor.LowerMultiplicity = 0;
					iPropertyDescriptor.UpperMultiplicity = 1;
					iPropertyDescriptor.LifeCycleStatus = "valid";
					IPropertyDescriptor iPropertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor2.Name = "TcpIpIpReassemblyBufferSize";
					iPropertyDescriptor2.XsdName = "TCP-IP-IP-REASSEMBLY-BUFFER-SIZE";
					iPropertyDescriptor2.QualifiedName = "Ipv6FragmentationProps.tcpIpIpReassemblyBufferSize";
					iPropertyDescriptor2.Description = "Size of each fragment tx buffer in bytes.";
					iPropertyDescriptor2.LowerMultiplicity = 0;
					iPropertyDescriptor2.UpperMultiplicity = 1;
					iPropertyDescriptor2.LifeCycleStatus = "valid";
					IPropertyDescriptor iPropertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor3.Name = "TcpIpIpReassemblySegmentCount";
					iPropertyDescriptor3.XsdName = "TCP-IP-IP-REASSEMBLY-SEGMENT-COUNT";
					iPropertyDescriptor3.QualifiedName = "Ipv6FragmentationProps.tcpIpIpReassemblySegmentCount";
					// From the description, fragments that arrive in order fill a single segment,
					// so a value of 1 suffices. Out-of-order arrival can leave several separate
					// runs of data in one buffer, which needs a value above 1.
					iPropertyDescriptor3.Description = "Specifies the maximum number of consecutive data segments that can be managed in each reassembly buffer. If all fragments are received in order, only one segment will be needed. To deal with fragments received out of order this value should be configured bigger than 1.";
					iPropertyDescriptor3.LowerMultiplicity = 0;
					iPropertyDescriptor3.UpperMultiplicity = 1;
					iPropertyDescriptor3.LifeCycleStatus = "valid";
					IPropertyDescriptor iPropertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor4.Name = "TcpIpIpReassemblyTimeout";
					iPropertyDescriptor4.XsdName = "TCP-IP-IP-REASSEMBLY-TIMEOUT";
					iPropertyDescriptor4.QualifiedName = "Ipv6FragmentationProps.tcpIpIpReassemblyTimeout";
					// The timeout is in seconds; with a value of 5, a datagram still incomplete
					// after 5 seconds is discarded.
					iPropertyDescriptor4.Description = "Specifies the timeout in seconds after which an incomplete datagram gets discarded.";
					iPropertyDescriptor4.LowerMultiplicity = 0;
					iPropertyDescriptor4.UpperMultiplicity = 1;
					iPropertyDescriptor4.LifeCycleStatus = "valid";
					IPropertyDescriptor iPropertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor5.Name = "TcpIpIpTxFragmentBufferCount";
					iPropertyDescriptor5.XsdName = "TCP-IP-IP-TX-FRAGMENT-BUFFER-COUNT";
					iPropertyDescriptor5.QualifiedName = "Ipv6FragmentationProps.tcpIpIpTxFragmentBufferCount";
					// Per the description, a count of 0 disables transmit fragmentation, so
					// upper-layer packets larger than the MTU are not split.
					iPropertyDescriptor5.Description = "These buffers will be used if the IpV6 receives packets from the upper layer that do not fit into the MTU and thus must be fragmented. A value of 0 disables tx fragmentation.";
					iPropertyDescriptor5.LowerMultiplicity = 0;
					iPropertyDescriptor5.UpperMultiplicity = 1;
					iPropertyDescriptor5.LifeCycleStatus = "valid";
					IPropertyDescriptor iPropertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor6.Name = "TcpIpIpTxFragmentBufferSize";
					iPropertyDescriptor6.XsdName = "TCP-IP-IP-TX-FRAGMENT-BUFFER-SIZE";
					iPropertyDescriptor6.QualifiedName = "Ipv6FragmentationProps.tcpIpIpTxFragmentBufferSize";
					iPropertyDescriptor6.Description = "Size of each fragment tx buffer in bytes.";
					iPropertyDescriptor6.LowerMultiplicity = 0;
					iPropertyDescriptor6.UpperMultiplicity = 1;
					iPropertyDescriptor6.LifeCycleStatus = "valid";
				}
				// Returns the descriptor built on the first call, or the cached one on any later
				// call.
				return _typeDescriptor;
			}
		}
	}
}
