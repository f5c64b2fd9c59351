/*
 * Builds, on first read, the cached descriptor for raw data stream network credentials covering
 * TCP and UDP. Its realized interfaces include the abstract raw data stream Ethernet credentials
 * descriptor, and it declares one property of its own, TcpPort.
 */
using System.Linq; 

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IRawDataStreamEthernetTcpUdpCredentialsHelper
    {
		private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
             	if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IRawDataStreamEthernetTcpUdpCredentials));
						_typeDescriptor.XsdName = "IRawDataStreamEthernetTcpUdpCredentials";
						_typeDescriptor.QualifiedName = "RawDataStreamEthernetTcpUdpCredentials";
						_typeDescriptor.Description = "This-meta-class represents the ability to create a configuration of network credentials for a raw data stream connection over TCP and UDP (inherited from base class).";
						_typeDescriptor.IsInterface = true;
						_typeDescriptor.LifeCycleStatus = "valid";
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
						// This descriptor realizes only four interfaces, including a describable
						// one, instead of the long identifiable chain on the element descriptors.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractRawDataStreamEthernetCredentialsHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// TcpPort gets no entry in TypeDescriptors. Each reference or container
					// property shown elsewhere takes its element type from another helper.
					var tcpPortPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						tcpPortPropertyDescriptor.Name = "TcpPort";
						tcpPortPropertyDescriptor.XsdName = "TCP-PORT";
						tcpPortPropertyDescriptor.QualifiedName = "RawDataStreamEthernetTcpUdpCredentials.tcpPort";
						tcpPortPropertyDescriptor.Description = "This attribute represents the configuration of a TCP port number.";
						// With 0..1, the TCP port is optional; when it is present, there is a
						// single value.
						tcpPortPropertyDescriptor.LowerMultiplicity = 0;
						tcpPortPropertyDescriptor.UpperMultiplicity = 1;
						tcpPortPropertyDescriptor.LifeCycleStatus = "valid";
						
				}
                return _typeDescriptor;
            }
        }
    }
}
