/*
 * Builds on first read, and then reuses, the type descriptor for
 * IDiagnosticMultipleEventInterface. It sets names, description, recommended package and
 * life-cycle status, and lists the realized interface descriptors by reading each helper's static
 * TypeDescriptor. The list has the same shape as the multiple-condition interface helper's:
 * itself, then the multiple-resource interface helper, then the shared chain of port interface and
 * base element helpers. The descriptor declares no properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    public class IDiagnosticMultipleEventInterfaceHelper
    {
        
        /// <summary>
        /// Cache for the single descriptor instance; null until the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only a read that finds the cache empty performs the build.
                if ((_typeDescriptor == null))
                {
                    // The field must be assigned before the self-add, or the recursive read would
                    // find null and build again without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticMultipleEventInterface));
                    _typeDescriptor.XsdName = "IDiagnosticMultipleEventInterface";
                    _typeDescriptor.QualifiedName = "DiagnosticMultipleEventInterface";
                    _typeDescriptor.Description = "This meta-class represents the ability to implement a event-focused PortInterface " +
                        "for diagnostics on the adaptive platform. In contrast to the DiagnosticEventInt" +
                        "erface, the DiagnosticMultipleMonitorInterface allows for handling more than on" +
                        "e event in the scope of a single PortPrototype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The helper lists itself first; the recursive getter read returns the
                    // instance currently being built.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMultipleEventInterfaceHelper.TypeDescriptor);
                    // Marks this as a multiple-resource interface; the entries after it repeat the
                    // chain used by the other diagnostic port interface helpers.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMultipleResourceInterfaceHelper.TypeDescriptor);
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
                };
                // Every read, first or later, returns this same cached object.
                return _typeDescriptor;
            }
        }
    }
}
