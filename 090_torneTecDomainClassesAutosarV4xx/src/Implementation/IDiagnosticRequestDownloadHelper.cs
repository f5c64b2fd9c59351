/*
 * Lazily builds the shared descriptor for IDiagnosticRequestDownload, one instance of the Request
 * Download service. Its realized interface chain begins with the two memory access interfaces
 * before the usual service instance chain, and it declares one optional reference to the class
 * that holds shared attributes. A first read also builds the object-reference descriptor and,
 * through that, the class descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IDiagnosticRequestDownload = torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestDownload;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticRequestDownloadHelper
    {
        /// <summary>
        /// Null only until the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // Set before filling so that the self-reference and nested reads do not start
                    // a second build.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticRequestDownload));
                    _typeDescriptor.XsdName = "IDiagnosticRequestDownload";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestDownload";
                    _typeDescriptor.Description = "This represents an instance of the \"Request Download\" diagnostic service.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The getter returns the object already in the field, so the descriptor
                    // records itself without recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The two memory access interfaces come before service instance, and the list
                    // keeps this order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryAddressableRangeAccessHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryByAddressHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    
                    // The only property is the reference to the shared class for this service.
                    IPropertyDescriptor descRequestDownloadClassRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    descRequestDownloadClassRef.Name = "RequestDownloadClassRef";
                    descRequestDownloadClassRef.XsdName = "REQUEST-DOWNLOAD-CLASS-REF";
                    descRequestDownloadClassRef.QualifiedName = "DiagnosticRequestDownload.requestDownloadClass";
                    descRequestDownloadClassRef.Description = "This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticRequestDownload in the given context.";
                    // The first read here also builds IDiagnosticRequestDownloadClassHelper,
                    // through the Dest property of the reference descriptor.
                    descRequestDownloadClassRef.TypeDescriptors.Add(IDiagnosticRequestDownloadClassObjectRefHelper.TypeDescriptor);
                    // Optional; an instance holds at most one class reference.
                    descRequestDownloadClassRef.LowerMultiplicity = 0;
                    descRequestDownloadClassRef.UpperMultiplicity = 1;
                    descRequestDownloadClassRef.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
