/*
 * Builds the metadata descriptor for the interface that wraps a SectionInitializationPolicyType
 * value as an object, and caches it in a static field. The first read of the getter sets the type
 * names, the interface flag and the status, links the descriptor to itself and to the base Autosar
 * object descriptor, and then adds its single Value property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISectionInitializationPolicyTypeObjectHelper
    {
        /// <summary>
        /// Stays null until the first read of TypeDescriptor, then holds the one instance every
        /// caller gets back.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read builds the descriptor; later reads go straight to the
                // return.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any realized interface is added, so the
                    // self-lookup below finds it non-null and gets this instance back instead of
                    // building again.
                    _typeDescriptor = new TypeDescriptor(typeof(ISectionInitializationPolicyTypeObject));
                                _typeDescriptor.XsdName = "ISectionInitializationPolicyTypeObject";
            _typeDescriptor.QualifiedName = "SectionInitializationPolicyType";
                _typeDescriptor.Description = "This class wraps a value of simple type SectionInitializationPolicyType as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "valid";

                // Reads this same property, so the descriptor is added to its own list of realized
                // interfaces.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                #region PropertyDescriptors
// Value gets no TypeDescriptors entry, unlike reference properties that point at another helper's
// descriptor.
IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Value";
            propertyDescriptor.XsdName = "Value";
            propertyDescriptor.QualifiedName = "SectionInitializationPolicyType.value";
            propertyDescriptor.Description = "A value of simple type SectionInitializationPolicyType";
            // Bounds of 1..1 make Value required and single.
            propertyDescriptor.LowerMultiplicity = 1;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
                #endregion

                }
                return _typeDescriptor;
            }
        }
    }
}
