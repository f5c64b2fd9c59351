/*
 * Supplies a lazily built, cached type descriptor for the IApmcReferenceDef interface, which is a
 * reference on the definition side. On the first read the getter creates the descriptor and stores
 * it in the static field. It then sets the names, the description, the interface flag and the
 * life-cycle status, and appends the realized interface descriptors. It fetches those descriptors
 * from other helper classes, each of which builds its own descriptor when first asked.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics.CodeAnalysis;
    
    
    public class IApmcReferenceDefHelper
    {
        
        /// <summary>
        /// Cached descriptor; null means it has not been built yet.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigning the field first means that a nested read of TypeDescriptor during
                    // construction gets this instance rather than starting the build again.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IApmcReferenceDef));
                    _typeDescriptor.XsdName = "IApmcReferenceDef";
                    _typeDescriptor.QualifiedName = "ApmcReferenceDef";
                    _typeDescriptor.Description = @"This meta-class represents a reference on the ""definition"" side of the adaptive platform. The concrete nature of the reference is clarified by a subclass.";
                    _typeDescriptor.IsInterface = new bool?(true);
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Self entry: the getter hands back the instance now being filled, so this
                    // descriptor is the first item in its own realized list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // From here on the list matches the one the parameter-definition helper
                    // builds, in the same order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor);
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
