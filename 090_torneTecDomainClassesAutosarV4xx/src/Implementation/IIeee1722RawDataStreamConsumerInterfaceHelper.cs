/*
 * Lazily builds a single shared ITypeDescriptor for the IIeee1722RawDataStreamConsumerInterface
 * interface: names, description, recommended package, candidate status and a flattened list of
 * seventeen realized interface descriptors, itself included. It declares no property descriptors
 * of its own. The first read also forces each named helper to build its own descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{   
    public class IIeee1722RawDataStreamConsumerInterfaceHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor, after which it holds the shared instance.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field must be set before the self-reference below reads TypeDescriptor
                    // again; otherwise that read would start another build.
                    _typeDescriptor = new TypeDescriptor(typeof(IIeee1722RawDataStreamConsumerInterface));
                    _typeDescriptor.XsdName="IIeee1722RawDataStreamConsumerInterface";
                    _typeDescriptor.QualifiedName="IEEE1722RawDataStreamConsumerInterface";
                    _typeDescriptor.Description="This meta-class represents the necessary capabilities for IEEE1722 raw data streaming on the consumer side, i.e. the streaming of data that do not undergo any serialization.";
                    _typeDescriptor.IsInterface=true;
                    // Unlike the mapping descriptors in the other helpers, this one carries a
                    // recommended package name.
                    _typeDescriptor.RecommendedPackage="RawDataStreamInterfaces";
                    _typeDescriptor.LifeCycleStatus="candidate";
                    // The recursive read returns this same, still incomplete instance, making the
                    // type its own first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // From here the list follows the port-interface line (MAC-layer stream,
                    // abstract stream, port interface, type, blueprint and classifier entries)
                    // instead of the mapping line used by the IEEE1722 mapping helpers.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMacLayerRawDataStreamInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractRawDataStreamInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    // This is the last entry: no property descriptors are added afterwards, so
                    // this type adds no members beyond those of the interfaces listed.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
