/*
 * Builds, on first request, one shared metadata descriptor for the IEthernetRawDataStreamMapping
 * interface, and hands that same object back on each later request. The getter sets the XSD
 * element name, the qualified meta-model name, the description and the status. It then lists the
 * interface descriptors this type realizes by reading each one from its own helper's
 * TypeDescriptor property, so the first access also builds those helpers' descriptors. Last, it
 * adds three property descriptors that give each member's XSD tag, allowed element types and
 * multiplicity.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region class IEthernetRawDataStreamMappingHelper

	/// <summary>
	/// Static helper class.
	/// </summary>
	public class IEthernetRawDataStreamMappingHelper
	{
		#region TypeDescriptor
		
		/// <summary>
		/// Cache for the descriptor. It stays null until the first read of TypeDescriptor and is
		/// assigned only inside that getter, so every caller shares one instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// The static type descriptor instance describing <see cref="IEthernetRawDataStreamMapping"/>,
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{			
				// Lazy initialization: the whole block runs only while the cache is empty, so
				// later reads skip it and return the stored instance.
				if (null == _typeDescriptor)
				{
					// The new descriptor is stored in the field before anything is added to it.
					// The realized-interface list below includes this helper's own TypeDescriptor,
					// and that read finds the field already set and returns this same half-built
					// object instead of entering the block again without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEthernetRawDataStreamMapping));
					_typeDescriptor.XsdName = "IEthernetRawDataStreamMapping";
					_typeDescriptor.QualifiedName = "EthernetRawDataStreamMapping";
					_typeDescriptor.Description = "This meta-class serves as the abstract bases class for the ability to map a PortPrototype to a Ethernet-based communication channel.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// --- Add implemented interface descriptors.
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
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// --- Create and add property descriptors.
					IPropertyDescriptor pd;

					// AddNew appends a fresh property descriptor and returns it. The variable pd
					// is then pointed at each new entry in turn, so each block of assignments
					// configures only the most recently added property.
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "LocalEndpointConfig";
					pd.XsdName = "LOCAL-ENDPOINT-CONFIG";
					pd.QualifiedName = "EthernetRawDataStreamMapping.localEndpointConfig";
					pd.Description = "This aggregation is used to configure the credentials of the endpoint.";
					pd.TypeDescriptors.Add(IEthernetRawDataStreamLocalEndpointConfigHelper.TypeDescriptor);
					// Multiplicity 0..1: the local endpoint configuration is optional and appears
					// at most once.
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";

					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "SocketOptions";
					pd.XsdName = "SOCKET-OPTIONS";
					pd.QualifiedName = "EthernetRawDataStreamMapping.socketOption";
					pd.Description = "This attribute represents the ability to specify non-formal socket options that might only be valid for specific platforms. AUTOSAR does not define a standardized meaning for the possible values of this attribute.";
					pd.LowerMultiplicity = 0;
					// Int32.MaxValue serves as the unbounded upper limit, so SocketOptions may
					// occur any number of times, including none. Unlike the other two properties,
					// it has no element type descriptor attached.
					pd.UpperMultiplicity = Int32.MaxValue;
					pd.LifeCycleStatus = "valid";

					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "TlsSecureComPropsRef";
					pd.XsdName = "TLS-SECURE-COM-PROPS-REF";
					pd.QualifiedName = "EthernetRawDataStreamMapping.tlsSecureComProps";
					pd.Description = "This reference provides the ability to define TLS-related properties for the enclosing SocketRawDataStreamMapping.";
					// The reference property is typed by the object-reference descriptor, not by
					// the descriptor of the element it points to.
					pd.TypeDescriptors.Add(ITlsSecureComPropsObjectRefHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";
				}

				return _typeDescriptor;
			}
		}

		#endregion


	}
	#endregion // class IEthernetRawDataStreamMappingHelper
}
