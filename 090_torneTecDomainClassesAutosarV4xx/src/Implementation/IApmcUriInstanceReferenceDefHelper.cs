/*
 * Builds the descriptor for the IApmcUriInstanceReferenceDef interface on the first read of
 * TypeDescriptor and caches it in a static field. It fills in the names, description, interface
 * flag and candidate status, then lists the realized-interface descriptors, with
 * IApmcAbstractInstanceReferenceDefHelper first after the self entry. No property descriptors are
 * defined, so this descriptor holds only type-level data and the realized-interface list.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IApmcUriInstanceReferenceDefHelper
    {
        /// <summary>
        /// Cached descriptor. It stays null until the first read of TypeDescriptor, and every
        /// caller receives the same instance afterwards.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Guards the one-time build. Once the field is set, reads go straight to the
                // return.
                if ((_typeDescriptor == null))
                {
                    // This assignment must come first: the realized-interface list below reads
                    // TypeDescriptor again and relies on finding the field non-null.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IApmcUriInstanceReferenceDef));
                    _typeDescriptor.XsdName = "IApmcUriInstanceReferenceDef";
                    _typeDescriptor.QualifiedName = "ApmcUriInstanceReferenceDef";
                    _typeDescriptor.Description = "This meta-class represents the ability to establish a flat (as opposed to an instanceRef) reference to model elements on design level. In other words, it is possible to annotate which design element was taken as the basis for the target-configuration model element that owns the reference. The target of the reference is not required to exist. The reference itself is already considered an identifying element.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Returns the object just stored, so the type lists itself as the first
                    // realized interface instead of triggering a second build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each helper descriptor read here is built on its own first access. Every
                    // ancestor is added directly, making twelve entries with the self entry; the
                    // list is not reached through the other descriptors.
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
                // Returns the cached object. Callers share this one descriptor.
                return _typeDescriptor;
            }
        }
    }
}
