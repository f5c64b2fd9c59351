/*
 * Lazily builds and caches the ITypeDescriptor for IIeee1722RawDataStreamMapping, the shared
 * parent named by the IEEE1722 consumer mapping helpers. It sets names, description and candidate
 * status, lists fourteen realized interfaces beginning with itself, and declares no properties.
 * The first read runs the lazy getters of every referenced helper, and later reads return the
 * cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{   
    public class IIeee1722RawDataStreamMappingHelper
    {
        /// <summary>
        /// Null until the first read, then the single descriptor returned to every caller,
        /// including the consumer mapping helpers that list it.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The instance is stored before the lists are filled, so the self-reference
                    // below returns it instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IIeee1722RawDataStreamMapping));
                    _typeDescriptor.XsdName="IIeee1722RawDataStreamMapping";
                    _typeDescriptor.QualifiedName="IEEE1722RawDataStreamMapping";
                    _typeDescriptor.Description="This meta-class serves as the abstract bases class for the ability to map a PortPrototype to an IEEE1722 based communication.";
                    _typeDescriptor.IsInterface=true;
                    _typeDescriptor.LifeCycleStatus="candidate";
                    // This entry places the type itself first. The next thirteen entries form the
                    // same chain that the consumer mapping helpers copy after their reference to
                    // this descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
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
                    // This is the final realized interface. No property descriptor follows, so the
                    // type defines no members of its own here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
