/*
 * Lazily builds and caches the type descriptor for IEthernetMacRawDataStreamMapping, marked
 * candidate both on the type and on each of its two properties. It realizes the raw data stream
 * mapping, uploadable deployment and package element interfaces, GalroDorElement, and the usual
 * packageable, identifiable and base object interfaces. Its LocalCommConnectorRef property points
 * at IEthernetCommunicationConnectorObjectRefHelper's descriptor. So the first read here also
 * builds that reference descriptor and, through its Dest property, the connector descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IEthernetMacRawDataStreamMappingHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor==null)
				{
					// The field is assigned before the realized-interface list, so the self-entry
					// reads this object back rather than recursing into a fresh construction.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (torneTec.DomainClasses.Autosar.V4xx.IEthernetMacRawDataStreamMapping));
					_typeDescriptor.XsdName="IEthernetMacRawDataStreamMapping";
					_typeDescriptor.QualifiedName="EthernetMacRawDataStreamMapping";
					_typeDescriptor.Description="This meta-class serves as the abstract bases class for the ability to map a PortPrototype to an Ethernet-Mac-layer based communication.";
					_typeDescriptor.IsInterface=true;
					_typeDescriptor.LifeCycleStatus="candidate";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetMacRawDataStreamMappingHelper.TypeDescriptor);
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
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
					propertyDescriptor=_typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name="LocalCommConnectorRef";
					propertyDescriptor.XsdName="LOCAL-COMM-CONNECTOR-REF";
					propertyDescriptor.QualifiedName="EthernetMacRawDataStreamMapping.localCommConnector";
					propertyDescriptor.Description="This reference represents the CommunicationConnector taken for Mac-based data communication. [LifeCycleStatus = CANDIDATE!!!]";
					// The fully qualified name resolves to the same class as the unqualified
					// helper names used in this namespace. The target is the connector's reference
					// interface, so the property stores a reference, not a connector.
					propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthernetCommunicationConnectorObjectRefHelper.TypeDescriptor);
					// Bounds 0..1 make the connector reference optional and single.
					propertyDescriptor.LowerMultiplicity=0;
					propertyDescriptor.UpperMultiplicity=1;
					// Status is set on each property separately, here matching the type's
					// candidate status.
					propertyDescriptor.LifeCycleStatus="candidate";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1;
					propertyDescriptor1=_typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor1.Name="SocketOptions";
					propertyDescriptor1.XsdName="SOCKET-OPTIONS";
					propertyDescriptor1.QualifiedName="EthernetMacRawDataStreamMapping.socketOption";
					propertyDescriptor1.Description="This attribute represents the ability to specify non-formal socket options that might only be valid for specific platforms. AUTOSAR does not define a standardized meaning for the possible values of this attribute. [LifeCycleStatus = CANDIDATE!!!]";
					// SocketOptions takes zero or more entries, up to int.MaxValue. It adds
					// nothing to TypeDescriptors, so it names no target type.
					propertyDescriptor1.LowerMultiplicity=0;
					propertyDescriptor1.UpperMultiplicity=int.MaxValue;
					propertyDescriptor1.LifeCycleStatus="candidate";
				}
				return _typeDescriptor;
			}
		}
	}
}
