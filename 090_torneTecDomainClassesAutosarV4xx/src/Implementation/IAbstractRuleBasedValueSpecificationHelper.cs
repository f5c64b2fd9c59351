/*
 * Creates the interface descriptor for the abstract rule-based value specification type on the
 * first read of TypeDescriptor, caches it in the static field and returns that same instance on
 * each later read.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAbstractRuleBasedValueSpecificationHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field before the realized-interface list is filled lets the
                    // self-referencing add below return this instance rather than re-enter the
                    // build.
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractRuleBasedValueSpecification));
                    _typeDescriptor.XsdName = "IAbstractRuleBasedValueSpecification";
                    _typeDescriptor.QualifiedName = "AbstractRuleBasedValueSpecification";
                    _typeDescriptor.Description = "This represents an abstract base class for all rule-based value specifications.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // No property descriptors are added, so this descriptor carries only names,
                    // status and four realized interfaces, one of them itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractRuleBasedValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
