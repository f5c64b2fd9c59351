/*
 * Builds and caches the descriptor for a wrapper interface around a definition-element reference,
 * so that the local-reference entries of a choice collection have a distinct type. The getter sets
 * names and a description and adds five realized interfaces, leading with this helper's own
 * descriptor. That self-entry resolves to the instance already stored in the field. No property
 * descriptors are defined.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEcucDefinitionElementConfigElementDefLocalObjectRefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Returns the meta description as an UML type descriptor for the IEcucDefinitionElementConfigElementDefLocalObjectRef interface
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucDefinitionElementConfigElementDefLocalObjectRef));

                    _typeDescriptor.XsdName = "IEcucDefinitionElementConfigElementDefLocalObjectRef";
                    // XsdName and QualifiedName are both the full interface name here, so this
                    // wrapper is known by the same string under either key.
                    _typeDescriptor.QualifiedName = "IEcucDefinitionElementConfigElementDefLocalObjectRef";
                    _typeDescriptor.Description = "This class wraps a value of type EcucDefinitionElementObjectRef as an object. This class is needed in choice collections to provide a unique type for ConfigElementDefLocalRef elements. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";


                    // Realized Interface Descriptors
                    // ------------------------------
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucDefinitionElementConfigElementDefLocalObjectRefHelper.TypeDescriptor);
                    // These four entries match the global-reference wrapper's list entry for
                    // entry. Only the leading self-entry and the names set above distinguish the
                    // two descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucDefinitionElementObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
