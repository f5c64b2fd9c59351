/*
 * Builds the type descriptor for the IDiagnosticMonitorInterface interface the first time it is
 * read, then returns that same instance on every later read. The descriptor records XSD and
 * qualified names, a description, a recommended package and a life-cycle status. It also lists the
 * descriptors of the interfaces it realizes, each read from the static TypeDescriptor property of
 * another helper. It declares no property descriptors of its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    public class IDiagnosticMonitorInterfaceHelper
    {
        
        /// <summary>
        /// Cache for the one descriptor instance; it stays null until the getter first runs and is
        /// never cleared here.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only a read that finds the cache null builds the descriptor; every later read
                // goes straight to the return.
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before any realized-interface entry is added, which
                    // the self-reference below depends on.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticMonitorInterface));
                    _typeDescriptor.XsdName = "IDiagnosticMonitorInterface";
                    _typeDescriptor.QualifiedName = "DiagnosticMonitorInterface";
                    _typeDescriptor.Description = "This meta-class represents the ability to implement a monitor-focused PortInterface f" +
                        "or diagnostics on the adaptive platform.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The helper adds itself. This recursive read of TypeDescriptor finds the
                    // field already set and returns the instance still being built, so the first
                    // list entry is this descriptor. If the assignment came after this line, the
                    // getter would recurse without end.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMonitorInterfaceHelper.TypeDescriptor);
                    // The remaining entries come from other helpers' getters, each of which builds
                    // its own descriptor on first read; the list keeps them in the order of these
                    // calls.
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
