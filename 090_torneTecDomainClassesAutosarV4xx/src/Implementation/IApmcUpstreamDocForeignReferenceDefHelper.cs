/*
 * Lazily builds and caches the type descriptor for IApmcUpstreamDocForeignReferenceDef, a
 * definition-side flat reference to elements outside the target configuration. On the first read
 * it creates and stores the descriptor, then sets its names, description, interface flag and
 * life-cycle status. It lists as realized interfaces itself, the abstract foreign-reference and
 * reference-definition descriptors, and then the same chain the reference-definition helper
 * builds. It declares no property descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics.CodeAnalysis;
    
    
    public class IApmcUpstreamDocForeignReferenceDefHelper
    {
        
        /// <summary>
        /// Stays null until the first read of TypeDescriptor and then keeps the built descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Stored first so that the self-reference below reads back this instance
                    // rather than building another one.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IApmcUpstreamDocForeignReferenceDef));
                    _typeDescriptor.XsdName = "IApmcUpstreamDocForeignReferenceDef";
                    _typeDescriptor.QualifiedName = "ApmcUpstreamDocForeignReferenceDef";
                    // The pieces are joined with no separators because the breaks fall inside
                    // words, for example "o" + "wner"; the concatenation of literals produces a
                    // single constant string.
                    _typeDescriptor.Description = "This meta-class represents the ability to establish a flat (as opposed to an instanceRef" +
                        ") reference to model elements out of the context of target-configuration, i.e." +
                        " reference the element in the design model that sparked the existence of the o" +
                        "wner of the reference.";
                    _typeDescriptor.IsInterface = new bool?(true);
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // The getter returns the half-built instance held in the field, so the
                    // descriptor heads its own realized list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The two reference-specific parents come before the chain that the
                    // reference-definition helper also lists.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractForeignReferenceDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcReferenceDefHelper.TypeDescriptor);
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
