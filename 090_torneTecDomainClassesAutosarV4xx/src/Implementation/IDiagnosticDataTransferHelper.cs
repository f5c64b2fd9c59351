/*
 * Lazily creates and caches the descriptor for the IDiagnosticDataTransfer interface, which
 * realizes the memory-by-address and service-instance descriptors plus a shared chain of base
 * interfaces, and adds one optional reference property. Its first read pulls in
 * IDiagnosticDataTransferClassObjectRefHelper, whose Dest property in turn builds the
 * IDiagnosticDataTransferClassHelper descriptor. One call can therefore bring three descriptors
 * into being. Unlike the class descriptor, it sets no recommended package.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticDataTransferHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first, so the self-add below and any re-entrant read return this
                    // object instead of building another.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticDataTransfer));
                    _typeDescriptor.XsdName = "IDiagnosticDataTransfer";
                    _typeDescriptor.QualifiedName = "DiagnosticDataTransfer";
                    _typeDescriptor.Description = "This represents an instance of the \"Data Transfer\" diagnostic service.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Entries go into the list in call order, so the more specific
                    // memory-by-address and service-instance descriptors precede the general ones.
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
                    // The value of DataTransferClassRef is described by the object-reference
                    // descriptor, whose own Dest property then points at the data-transfer-class
                    // descriptor.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DataTransferClassRef";
                    propertyDescriptor.XsdName = "DATA-TRANSFER-CLASS-REF";
                    // The qualified name uses the role name dataTransferClass, without the Ref
                    // suffix that Name and XsdName carry.
                    propertyDescriptor.QualifiedName = "DiagnosticDataTransfer.dataTransferClass";
                    propertyDescriptor.Description = "This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticDataTransfer in the given context.";
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticDataTransferClassObjectRefHelper.TypeDescriptor);
                    // Lower 0 and upper 1 make the reference optional with at most one value; for
                    // example, a data transfer with no class reference still fits this
                    // description.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
