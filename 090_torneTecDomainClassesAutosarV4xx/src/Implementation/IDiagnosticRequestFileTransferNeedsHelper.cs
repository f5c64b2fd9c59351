/*
 * Supplies the cached metadata descriptor for the needs element that marks a request-file-transfer
 * use case. It adds no properties, only names, description, lifecycle status and eight
 * realized-interface entries, one of which is itself.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Helper class for metatype IDiagnosticRequestFileTransferNeeds.</summary>
    public class IDiagnosticRequestFileTransferNeedsHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>Gets the type descriptor for metatype IDiagnosticRequestFileTransferNeeds.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built only while this field is null.
                if (_typeDescriptor==null)
                {   
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticRequestFileTransferNeeds));
                    _typeDescriptor.XsdName = "IDiagnosticRequestFileTransferNeeds";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestFileTransferNeeds";
                    _typeDescriptor.Description = "This meta-class indicates the existence of a service use case that involves UDS service 0x38, Request File Transfer.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Because the field was assigned just above, this read returns the object
                    // under construction and does not recurse.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                // Callers get the shared static instance, so any change a caller makes to it is
                // seen by every later reader.
                return _typeDescriptor;
            }
        }
    }
}
