/*
 * Lazily creates and caches the descriptor for the server-side Ethernet raw data stream mapping.
 * Its realized-interface list is its own descriptor followed by the same thirteen descriptors the
 * general Ethernet mapping helper lists, including that helper itself, so the whole ancestor chain
 * is written out here. Only one property, RemoteClientConfig, is declared in this descriptor's own
 * list. The properties of the general mapping are not repeated here.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region class IEthernetRawDataStreamServerMappingHelper

	/// <summary>
	/// Static helper class.
	/// </summary>
	public class IEthernetRawDataStreamServerMappingHelper
	{
		#region TypeDescriptor
		
		/// <summary>
		/// Cache for the descriptor; it is null until the first read and is assigned only in the
		/// getter.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// The static type descriptor instance describing <see cref="IEthernetRawDataStreamServerMapping"/>,
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{			
				if (null == _typeDescriptor)
				{
					// Stored in the field first, so the self-reference added to the interface list
					// returns this instance instead of recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEthernetRawDataStreamServerMapping));
					_typeDescriptor.XsdName = "IEthernetRawDataStreamServerMapping";
					_typeDescriptor.QualifiedName = "EthernetRawDataStreamServerMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to map a server PortPrototype to a Ethernet-based communication channel.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// --- Add implemented interface descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetRawDataStreamServerMappingHelper.TypeDescriptor);
					// Reading the general mapping descriptor here also builds it on first access,
					// along with the descriptors its own properties refer to.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetRawDataStreamMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// The list mirrors the general mapping's list entry for entry, so a change to
					// that hierarchy has to be made in both helpers.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// --- Create and add property descriptors.
					IPropertyDescriptor pd;

					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "RemoteClientConfig";
					pd.XsdName = "REMOTE-CLIENT-CONFIG";
					pd.QualifiedName = "EthernetRawDataStreamServerMapping.remoteClientConfig";
					pd.Description = "This aggregation is used to configure the credentials of the remote client.";
					// The remote client configuration is typed by its own helper's descriptor and
					// is optional, with at most one.
					pd.TypeDescriptors.Add(IEthernetRawDataStreamRemoteClientConfigHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";
				}

				return _typeDescriptor;
			}
		}

		#endregion


	}
	#endregion // class IEthernetRawDataStreamServerMappingHelper
}
