/*
 * Builds a metadata descriptor for the IDiagnosticIoControlClass interface on first read, then
 * caches it. The descriptor holds the names, the description, a recommended package and the
 * realized-interface chain, and it has no property descriptors of its own. The object-reference
 * helper for this class points its Dest property at this descriptor, so building that reference
 * descriptor also builds this one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using AR = torneTec.DomainClasses.Autosar.Foundation;
    
    
    public class IDiagnosticIoControlClassHelper
    {
        
        private static AR.ITypeDescriptor _typeDescriptor;
        
        public static AR.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on the first read. Later reads return the cached field.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new AR.Implementation.TypeDescriptor(typeof(IDiagnosticIoControlClass));
                    _typeDescriptor.XsdName = "IDiagnosticIoControlClass";
                    _typeDescriptor.QualifiedName = "DiagnosticIoControlClass";
                    _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"IO Control\" diagnostic service.";
                    _typeDescriptor.IsInterface = true;
                    // Among the descriptors here, only this one sets a RecommendedPackage.
                    _typeDescriptor.RecommendedPackage = "DiagnosticIoControls";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field was set on the creating line, so this self-read returns the same
                    // instance instead of recursing. After itself, the list names the
                    // service-class interface and then the common base chain.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(AR.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
