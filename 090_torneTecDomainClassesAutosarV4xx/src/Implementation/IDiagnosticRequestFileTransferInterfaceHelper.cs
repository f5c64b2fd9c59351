/*
 * Creates and caches the descriptor for the diagnostic file-transfer port interface. No property
 * descriptors are added, so the type is described only by its names, description, recommended
 * package, lifecycle status and realized interfaces. The getter builds it while the static field
 * is null and returns the stored instance afterwards.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Helper class for metatype IDiagnosticRequestFileTransferInterface.</summary>
    public class IDiagnosticRequestFileTransferInterfaceHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>Gets the type descriptor for metatype IDiagnosticRequestFileTransferInterface.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Construction runs only while the cached field is null; later reads go straight
                // to the return.
                if (_typeDescriptor==null)
                {   
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticRequestFileTransferInterface));
                    _typeDescriptor.XsdName = "IDiagnosticRequestFileTransferInterface";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestFileTransferInterface";
                    _typeDescriptor.Description = "This meta-class represents the ability to implement a PortInterface to process requests for file transfer using diagnostic channels on the adaptive platform.";
                    _typeDescriptor.IsInterface = true;
                    // Among the helpers in this set, only this one and the on-board monitoring
                    // test results class descriptor set a recommended package.
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading TypeDescriptor here returns the instance just assigned to the field,
                    // so the descriptor names itself among its realized interfaces without
                    // recursing further.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The sixteen realized-interface entries, counting the self-entry, each come
                    // from another helper's getter, so a first read here may also build any of
                    // those descriptors not yet cached.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPortInterfaceHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                // With no PropertyDescriptors added, the returned descriptor defines no properties
                // of its own.
                return _typeDescriptor;
            }
        }
    }
}
