/*
 * Lazily builds and caches a descriptor for the interface IDiagnosticServiceMappingDiagTarget,
 * which declares no properties of its own. It records only the names, a description, the interface
 * flag, the lifecycle status and a list of realized interfaces, running from itself through
 * Identifiable and Referrable down to the general AUTOSAR object descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticServiceMappingDiagTargetHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticServiceMappingDiagTarget));
                    _typeDescriptor.XsdName = "IDiagnosticServiceMappingDiagTarget";
                    _typeDescriptor.QualifiedName = "DiagnosticServiceMappingDiagTarget";
                    _typeDescriptor.Description = "This meta-class serves as a base class for diagnostics-related targets of subclasses of DiagnosticSwMapping";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-entry relies on the field being assigned first, so the nested read
                    // returns the same object instead of recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each ancestor is added directly to this flat list, so adding a new base
                    // interface means adding its helper here as well.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }

}
