/*
 * Builds, on first read, one shared ITypeDescriptor for the
 * IIeee1722AcfBusPartRawDataStreamConsumerMapping interface, holding its names, description,
 * candidate status, the interface descriptors it realizes and one reference-list property. The
 * result is cached in a static field, so every later read returns the same object. Reading it also
 * makes every helper it names build its own descriptor through the same lazy pattern.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{   
    public class IIeee1722AcfBusPartRawDataStreamConsumerMappingHelper
    {
        /// <summary>
        /// Stays null until TypeDescriptor is first read, and from then on holds the single
        /// instance that all callers share.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is set before any list is filled. This lets the self-reference
                    // below, and any helper that reads this descriptor while it is being built,
                    // get this instance back instead of recursing. Such a reader sees it only
                    // partly filled.
                    _typeDescriptor = new TypeDescriptor(typeof(IIeee1722AcfBusPartRawDataStreamConsumerMapping));
                    _typeDescriptor.XsdName="IIeee1722AcfBusPartRawDataStreamConsumerMapping";
                    _typeDescriptor.QualifiedName="IEEE1722AcfBusPartRawDataStreamConsumerMapping";
                    _typeDescriptor.Description="This meta-class represents the ability to map a consumer PortPrototype to an Ethernet-Mac-layer IEEE1722 ACF based communication for a whole bus (Can or Lin).";
                    _typeDescriptor.IsInterface=true;
                    _typeDescriptor.LifeCycleStatus="candidate";
                    // This re-enters the getter, which now finds the field set and returns it, so
                    // the descriptor lists itself first among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The thirteen entries after this one match, in order, what
                    // IIeee1722RawDataStreamMappingHelper lists after itself, so the whole chain
                    // is spelled out here.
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
                    // AddNew creates the property descriptor and attaches it in one step, so the
                    // lines below only fill it in.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name="AcfBusPartRefs";
                    propertyDescriptor.XsdName="ACF-BUS-PART-REFS";
                    propertyDescriptor.QualifiedName="IEEE1722AcfBusPartRawDataStreamConsumerMapping.acfBusPart";
                    propertyDescriptor.Description="Reference to the ACF bus parts (Can or Lin frames) which shall be handled by this mapping. [LifeCycleStatus = CANDIDATE!!!]";
                    // Elements of this list are typed by the bus-part reference descriptor, and
                    // reading it here triggers that helper's lazy build.
                    propertyDescriptor.TypeDescriptors.Add(IIeee1722TpAcfBusPartObjectRefHelper.TypeDescriptor);
                    // Together with int.MaxValue below, these bounds make the reference list
                    // optional and, in practice, unbounded.
                    propertyDescriptor.LowerMultiplicity=0;
                    propertyDescriptor.UpperMultiplicity=int.MaxValue;
                    propertyDescriptor.LifeCycleStatus="candidate";
                }
                return _typeDescriptor;
            }
        }
    }
}
