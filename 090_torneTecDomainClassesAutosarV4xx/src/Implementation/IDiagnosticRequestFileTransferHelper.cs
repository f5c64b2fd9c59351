/*
 * Creates and caches the metadata descriptor for the file-transfer diagnostic service instance:
 * its names, description, realized interfaces and one optional reference to its service class. The
 * first read builds the object and stores it in a static field, and later reads hand back that
 * stored object. The reference property takes its type from the object-ref helper, whose DEST
 * property in turn reads the class helper, so one first read can fill three caches.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Helper class for metatype IDiagnosticRequestFileTransfer.</summary>
    public class IDiagnosticRequestFileTransferHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>Gets the type descriptor for metatype IDiagnosticRequestFileTransfer.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // A null field is the only trigger for construction; once set, the block is
                // skipped and the filled instance is returned unchanged.
                if (_typeDescriptor==null)
                {   
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticRequestFileTransfer));
                    _typeDescriptor.XsdName = "IDiagnosticRequestFileTransfer";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestFileTransfer";
                    _typeDescriptor.Description = "This diagnostic service instance implements the UDS service 0x38.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This call re-enters the getter, finds the field already assigned and gets
                    // back the same object, so the descriptor lists itself as its first realized
                    // interface. If the assignment came after this call, the getter would recurse
                    // without end.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each later entry is read from another helper's getter, which builds that
                    // helper's descriptor on demand if it is still null.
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
                    IPropertyDescriptor _prop;
                    _prop = _typeDescriptor.PropertyDescriptors.AddNew();
                    _prop.Name = "RequestFileTransferClassRef";
                    _prop.XsdName = "REQUEST-FILE-TRANSFER-CLASS-REF";
                    _prop.QualifiedName = "DiagnosticRequestFileTransfer.requestFileTransferClass";
                    _prop.Description = "This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticRequestFileTransfer in the given context.";
                    // The property's type is the object-ref descriptor, not the class descriptor,
                    // so the value it describes is a reference whose DEST points at the class.
                    _prop.TypeDescriptors.Add(IDiagnosticRequestFileTransferClassObjectRefHelper.TypeDescriptor);
                    // Multiplicity 0..1 lets the reference be absent or given once.
                    _prop.LowerMultiplicity = 0;
                    _prop.UpperMultiplicity = 1;
                    _prop.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
