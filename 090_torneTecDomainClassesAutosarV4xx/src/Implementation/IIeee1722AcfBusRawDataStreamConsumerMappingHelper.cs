/*
 * Lazily builds and caches one ITypeDescriptor for IIeee1722AcfBusRawDataStreamConsumerMapping,
 * with its names, candidate status, flattened list of realized interfaces and one optional,
 * unbounded reference list. The first read fills the static field and also triggers every
 * referenced helper's lazy getter. Later reads return the cached object untouched. The type
 * differs from IIeee1722AcfBusPartRawDataStreamConsumerMapping only in its property, which refers
 * to whole ACF buses rather than bus parts.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{   
    public class IIeee1722AcfBusRawDataStreamConsumerMappingHelper
    {
        /// <summary>
        /// Holds the shared descriptor once built. A null value is the only signal that
        /// construction has not yet happened.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigning before filling is required: the next Add reads TypeDescriptor
                    // again, and without a non-null field that read would build a second
                    // descriptor and recurse without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IIeee1722AcfBusRawDataStreamConsumerMapping));
                    _typeDescriptor.XsdName="IIeee1722AcfBusRawDataStreamConsumerMapping";
                    _typeDescriptor.QualifiedName="IEEE1722AcfBusRawDataStreamConsumerMapping";
                    // This text is word for word the same as the bus-part mapping's description.
                    _typeDescriptor.Description="This meta-class represents the ability to map a consumer PortPrototype to an Ethernet-Mac-layer IEEE1722 ACF based communication for a whole bus (Can or Lin).";
                    _typeDescriptor.IsInterface=true;
                    _typeDescriptor.LifeCycleStatus="candidate";
                    // This returns the instance just created, so the type counts itself as a
                    // realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // This and the following entries repeat IIeee1722RawDataStreamMappingHelper's
                    // own list, so the chain is flattened here rather than followed through that
                    // descriptor.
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
                    // Name is the member name, XsdName the hyphenated upper-case element name and
                    // QualifiedName the owner-dot-member form.
                    propertyDescriptor.Name="AcfBusRefs";
                    propertyDescriptor.XsdName="ACF-BUS-REFS";
                    propertyDescriptor.QualifiedName="IEEE1722AcfBusRawDataStreamConsumerMapping.acfBus";
                    propertyDescriptor.Description="Reference to the ACF buses which shall be handled by this mapping. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor.TypeDescriptors.Add(IIeee1722TpAcfBusObjectRefHelper.TypeDescriptor);
                    // A lower bound of 0 and an upper bound of int.MaxValue allow anywhere from no
                    // bus references to an unbounded list.
                    propertyDescriptor.LowerMultiplicity=0;
                    propertyDescriptor.UpperMultiplicity=int.MaxValue;
                    propertyDescriptor.LifeCycleStatus="candidate";
                }
                return _typeDescriptor;
            }
        }
    }
}
