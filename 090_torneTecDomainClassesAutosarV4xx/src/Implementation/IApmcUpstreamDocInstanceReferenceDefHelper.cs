/*
 * Builds the metadata descriptor for the IApmcUpstreamDocInstanceReferenceDef interface the first
 * time it is asked for, and caches it in a static field for every later caller. The descriptor
 * holds the XML name, the qualified name, the description text, the interface flag and the
 * candidate life-cycle status. It also lists the descriptors of the interfaces the type realizes,
 * each one read from another helper's own TypeDescriptor property. No property descriptors are
 * added here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IApmcUpstreamDocInstanceReferenceDefHelper
    {
        /// <summary>
        /// Cached descriptor. It stays null until TypeDescriptor is first read, and every caller
        /// shares the single instance after that.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read builds the descriptor. Every later read skips straight to
                // the return.
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before any list is filled. The self-reference further
                    // down depends on this: it reads TypeDescriptor again, sees a non-null field
                    // and gets this same object back instead of starting a second build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IApmcUpstreamDocInstanceReferenceDef));
                    _typeDescriptor.XsdName = "IApmcUpstreamDocInstanceReferenceDef";
                    _typeDescriptor.QualifiedName = "ApmcUpstreamDocInstanceReferenceDef";
                    _typeDescriptor.Description = "This meta-class represents the ability to establish a flat (as opposed to an instanceRef) reference to model elements on design level in order to identify a model element that sparked the existence of the owner of the reference. In other words, it is possible to annotate which design element was taken as the basis for the target-configuration model element that owns the reference.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Adds this descriptor to its own realized-interface list. Because
                    // _typeDescriptor is already set, the recursive getter call returns at once,
                    // so the list's first entry is the type itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // On its first access, each helper read here builds its own descriptor lazily.
                    // The list is flat: every entry up to the foundation IAutosarObjectHelper is
                    // added directly, twelve in all with the self entry.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcAbstractInstanceReferenceDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcReferenceDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcContainerElementDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcConfigurationElementDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcAbstractDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // Returns the one cached object, so changes made to it by any caller are seen by
                // all the others.
                return _typeDescriptor;
            }
        }
    }
}
