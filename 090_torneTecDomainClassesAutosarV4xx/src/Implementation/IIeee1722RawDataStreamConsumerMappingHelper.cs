/*
 * Lazily creates and caches the ITypeDescriptor for IIeee1722RawDataStreamConsumerMapping, which
 * has a flattened list of fifteen realized interfaces and one optional single reference to an
 * IEEE1722 TP connection. The first read of TypeDescriptor fills the static field, and each later
 * read returns that same object. Building it reads every listed helper's TypeDescriptor, so their
 * lazy builds run first.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{   
    public class IIeee1722RawDataStreamConsumerMappingHelper
    {
        /// <summary>
        /// This is the only storage for the descriptor. Null means the getter still has to build
        /// it.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Storing the new object first lets the following self-referencing Add and any
                    // re-entrant read get this instance rather than triggering a fresh build.
                    _typeDescriptor = new TypeDescriptor(typeof(IIeee1722RawDataStreamConsumerMapping));
                    _typeDescriptor.XsdName="IIeee1722RawDataStreamConsumerMapping";
                    _typeDescriptor.QualifiedName="IEEE1722RawDataStreamConsumerMapping";
                    _typeDescriptor.Description="This meta-class represents the ability to map a consumer PortPrototype to an Ethernet-Mac-layer IEEE1722 based communication.";
                    _typeDescriptor.IsInterface=true;
                    _typeDescriptor.LifeCycleStatus="candidate";
                    // The getter re-entered here returns the cached instance, so the type's own
                    // descriptor heads its realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The list from here on is the same fifteen-entry chain used by the two ACF
                    // bus consumer mapping helpers, starting at the IEEE1722 raw data stream
                    // mapping and ending at the variation-point entry.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722RawDataStreamMappingHelper.TypeDescriptor);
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
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Unlike the ACF mappings, which hold reference lists, this property points at
                    // a single connection.
                    propertyDescriptor.Name="Ieee1722StreamRef";
                    propertyDescriptor.XsdName="IEEE-1722-STREAM-REF";
                    propertyDescriptor.QualifiedName="IEEE1722RawDataStreamConsumerMapping.ieee1722Stream";
                    propertyDescriptor.Description="Reference to the IEEE1722TpConnection. [LifeCycleStatus = CANDIDATE!!!]";
                    // The property's element type is the connection reference descriptor, whose
                    // helper is built on this read if not already cached.
                    propertyDescriptor.TypeDescriptors.Add(IIeee1722TpConnectionObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity=0;
                    // An upper bound of 1 with a lower bound of 0 makes the reference optional and
                    // single, in contrast with the int.MaxValue lists in the ACF mapping helpers.
                    propertyDescriptor.UpperMultiplicity=1;
                    propertyDescriptor.LifeCycleStatus="candidate";
                }
                return _typeDescriptor;
            }
        }
    }
}
