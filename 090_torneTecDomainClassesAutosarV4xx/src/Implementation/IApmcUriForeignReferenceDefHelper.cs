/*
 * Lazily builds and caches the descriptor for the IApmcUriForeignReferenceDef interface. It
 * records the type's names, description, interface flag and candidate status. It then lists the
 * realized interfaces, starting with the foreign-reference definition helper rather than an
 * instance-reference one, and running down to the foundation object helper. No property
 * descriptors are defined here; the descriptor carries only type-level data and the
 * realized-interface list.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IApmcUriForeignReferenceDefHelper
    {
        /// <summary>
        /// Static cache shared by all callers. It holds null until the first read of
        /// TypeDescriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build branch runs only while the field is still null, which happens only on
                // the first read.
                if ((_typeDescriptor == null))
                {
                    // The field has to be set before the lists are filled, so that the
                    // self-reference below finds an object instead of starting another build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IApmcUriForeignReferenceDef));
                    _typeDescriptor.XsdName = "IApmcUriForeignReferenceDef";
                    _typeDescriptor.QualifiedName = "ApmcUriForeignReferenceDef";
                    _typeDescriptor.Description = "This meta-class represents the ability to establish a flat (as opposed to an instanceRef) reference to model elements out of the context of target-configuration. The target of the reference is not required to exist. The reference itself is already considered an identifying element.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Because the field already holds the new object, this getter call returns it
                    // immediately, which makes the type the first entry of its own
                    // realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Unlike the instance-reference definitions, this chain begins with
                    // IApmcAbstractForeignReferenceDefHelper. Every helper is added directly,
                    // twelve entries in all with the self entry, and each one's descriptor is
                    // built on its first read.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcAbstractForeignReferenceDefHelper.TypeDescriptor);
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
                // Hands out the cached instance. All later reads receive this same object.
                return _typeDescriptor;
            }
        }
    }
}
