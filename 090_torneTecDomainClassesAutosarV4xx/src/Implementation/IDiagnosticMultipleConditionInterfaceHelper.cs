/*
 * Creates the type descriptor for IDiagnosticMultipleConditionInterface on first read and caches
 * it for every later caller. It fills in names, a description, a recommended package and a
 * life-cycle status. It also builds the list of realized interface descriptors from other helpers'
 * static TypeDescriptor properties. That list matches the monitor interface helper's, except that
 * the multiple-resource interface helper sits between this helper and the diagnostic port
 * interface helper. No property descriptors are declared.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    public class IDiagnosticMultipleConditionInterfaceHelper
    {
        
        /// <summary>
        /// Shared cache for the descriptor; null until the first build and not reset here.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read builds the descriptor; later reads return the cached
                // instance.
                if ((_typeDescriptor == null))
                {
                    // The field is set before the list is filled, so the self-reference two blocks
                    // down resolves to this object.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticMultipleConditionInterface));
                    _typeDescriptor.XsdName = "IDiagnosticMultipleConditionInterface";
                    _typeDescriptor.QualifiedName = "DiagnosticMultipleConditionInterface";
                    _typeDescriptor.Description = "This meta-class represents the ability to implement a condition-focused PortInterf" +
                        "ace for diagnostics on the adaptive platform. In contrast to the DiagnosticCon" +
                        "ditionInterface, the DiagnosticMultipleConditionInterface allows for handling m" +
                        "ore than one condition in the scope of a single PortPrototype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This recursive read of its own getter returns the partly built instance, so
                    // the list starts with this descriptor rather than looping.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMultipleConditionInterfaceHelper.TypeDescriptor);
                    // This entry is what separates the multiple-condition interface from the
                    // single monitor interface; the entries that follow repeat the same chain down
                    // to the base object helper.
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
                return _typeDescriptor;
            }
        }
    }
}
