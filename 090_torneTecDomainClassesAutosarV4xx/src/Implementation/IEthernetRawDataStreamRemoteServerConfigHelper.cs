/*
 * Lazily creates and caches the descriptor for the remote server configuration element. It
 * realizes its own descriptor and the basic Autosar object descriptor, and it declares two
 * optional credential properties. MulticastCredentials accepts the UDP credentials descriptor,
 * while UnicastCredentials accepts the TCP/UDP credentials descriptor. The two therefore differ in
 * allowed element type as well as in name and XSD tag.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region class IEthernetRawDataStreamRemoteServerConfigHelper

	/// <summary>
	/// Static helper class.
	/// </summary>
	public class IEthernetRawDataStreamRemoteServerConfigHelper
	{
		#region TypeDescriptor
		
		/// <summary>
		/// Cache for the descriptor; the getter below is the only place that assigns it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// The static type descriptor instance describing <see cref="IEthernetRawDataStreamRemoteServerConfig"/>,
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{			
				if (null == _typeDescriptor)
				{
					// Assigned before the self-reference in the interface list is read, which
					// keeps that read from re-entering the initialization.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEthernetRawDataStreamRemoteServerConfig));
					_typeDescriptor.XsdName = "IEthernetRawDataStreamRemoteServerConfig";
					_typeDescriptor.QualifiedName = "EthernetRawDataStreamRemoteServerConfig";
					_typeDescriptor.Description = "This meta-class has the ability to act as a wrapper for the configuration of the remote server in the context of a raw data stream client mapping.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// --- Add implemented interface descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetRawDataStreamRemoteServerConfigHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// --- Create and add property descriptors.
					IPropertyDescriptor pd;

					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "MulticastCredentials";
					pd.XsdName = "MULTICAST-CREDENTIALS";
					pd.QualifiedName = "EthernetRawDataStreamRemoteServerConfig.multicastCredentials";
					pd.Description = "This aggregation represents the configuration of multicast credentials for communication with a remote raw data stream server.";
					// Multicast credentials use the UDP-only credentials type, 0..1.
					pd.TypeDescriptors.Add(IRawDataStreamEthernetUdpCredentialsHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";

					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "UnicastCredentials";
					pd.XsdName = "UNICAST-CREDENTIALS";
					pd.QualifiedName = "EthernetRawDataStreamRemoteServerConfig.unicastCredentials";
					pd.Description = "This meta-class represents the ability to map a server PortPrototype to a Ethernet-based communication channel.";
					// Unicast credentials use the TCP/UDP credentials descriptor, so both
					// transport kinds are allowed here. The property is likewise 0..1.
					pd.TypeDescriptors.Add(IRawDataStreamEthernetTcpUdpCredentialsHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";
				}

				return _typeDescriptor;
			}
		}

		#endregion


	}
	#endregion // class IEthernetRawDataStreamRemoteServerConfigHelper
}
