/*
 * Lazily creates and caches the descriptor for the remote client configuration element used within
 * a raw data stream mapping. Only its own descriptor and the basic Autosar object descriptor are
 * realized. It declares two optional properties, MulticastCredentials and UnicastUdpCredentials.
 * Both accept the same UDP credentials descriptor and differ only in name, XSD tag and qualified
 * name, so code reading this metadata must tell them apart by those fields.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region class IEthernetRawDataStreamRemoteClientConfigHelper

	/// <summary>
	/// Static helper class.
	/// </summary>
	public class IEthernetRawDataStreamRemoteClientConfigHelper
	{
		#region TypeDescriptor
		
		/// <summary>
		/// Cache for the descriptor. It is null until the first read and is filled only by the
		/// getter below.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// The static type descriptor instance describing <see cref="IEthernetRawDataStreamRemoteClientConfig"/>,
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{			
				if (null == _typeDescriptor)
				{
					// Stored before the interface list is built, so the self-reference that
					// follows returns this object rather than re-running the initialization.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEthernetRawDataStreamRemoteClientConfig));
					_typeDescriptor.XsdName = "IEthernetRawDataStreamRemoteClientConfig";
					_typeDescriptor.QualifiedName = "EthernetRawDataStreamRemoteClientConfig";
					_typeDescriptor.Description = "This meta-class has the ability to act as a wrapper for the configuration of the remote server in the context of a raw data stream client mapping.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// --- Add implemented interface descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetRawDataStreamRemoteClientConfigHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// --- Create and add property descriptors.
					IPropertyDescriptor pd;

					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "MulticastCredentials";
					pd.XsdName = "MULTICAST-CREDENTIALS";
					pd.QualifiedName = "EthernetRawDataStreamRemoteClientConfig.multicastCredentials";
					pd.Description = "This aggregation represents the configuration of multicast credentials for communication with a remote raw data stream client.";
					// Reading the credentials helper here forces its descriptor to be built first,
					// so that helper's initialization runs inside this one.
					pd.TypeDescriptors.Add(IRawDataStreamEthernetUdpCredentialsHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";

					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "UnicastUdpCredentials";
					pd.XsdName = "UNICAST-UDP-CREDENTIALS";
					pd.QualifiedName = "EthernetRawDataStreamRemoteClientConfig.unicastUdpCredentials";
					pd.Description = "This aggregation represents the configuration of a remote raw data stream client that communicates via unicast over UDP.";
					pd.TypeDescriptors.Add(IRawDataStreamEthernetUdpCredentialsHelper.TypeDescriptor);
					// Each credential kind is 0..1, so a configuration may hold neither, either
					// one or both.
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";
				}

				return _typeDescriptor;
			}
		}

		#endregion


	}
	#endregion // class IEthernetRawDataStreamRemoteClientConfigHelper
}
