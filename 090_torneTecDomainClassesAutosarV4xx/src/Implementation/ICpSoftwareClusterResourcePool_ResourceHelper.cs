/*
 * Lazily builds and caches the descriptor for the choice interface of the elements allowed in the
 * pool's resource collection, namely communication and service resources. It realizes the general
 * resource descriptor and its referrable chain but declares no properties of its own. The first
 * read also builds ICpSoftwareClusterResourceHelper's descriptor and, through it, the role based
 * dependency descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICpSoftwareClusterResourcePool_ResourceHelper
    {
        
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigned first so the self-reference below returns this same instance.
                    _typeDescriptor = new TypeDescriptor(typeof(ICpSoftwareClusterResourcePool_Resource));
                    _typeDescriptor.XsdName = "ICpSoftwareClusterResourcePool_Resource";
                    // Unlike the other helpers, the qualified name here is identical to the XSD
                    // name, including the leading I.
                    _typeDescriptor.QualifiedName = "ICpSoftwareClusterResourcePool_Resource";
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     CpSoftwareClusterCommunicationResource     CpSoftwareClusterServiceResource";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterResourcePool_ResourceHelper.TypeDescriptor);
                    // The chain starts from the resource descriptor and does not include the
                    // packageable, collectable or variation point interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterResourceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                // The returned descriptor has an empty property list, holding only names,
                // description and realized interfaces.
                return _typeDescriptor;
            }
        }
    }
}
