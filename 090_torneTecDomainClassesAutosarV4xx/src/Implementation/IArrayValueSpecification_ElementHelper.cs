/*
 * Lazily builds the shared type descriptor for IArrayValueSpecification_Element, the choice
 * interface for items in an array value's element list. It declares no properties. The getter sets
 * names, description and status, links four realized interface descriptors including itself, and
 * caches the result for every later read.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IArrayValueSpecification_ElementHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored before the realized interfaces are read, so the self-reference in the
                    // first Add gets this instance and does not re-enter construction.
                    _typeDescriptor = (torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IArrayValueSpecification_Element));
                    _typeDescriptor.XsdName = "IArrayValueSpecification_Element";
                    _typeDescriptor.QualifiedName = "IArrayValueSpecification_Element";
                    // The description lists the same twelve element kinds that
                    // IArrayValueSpecificationHelper adds to its Elements property.
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:\n    ApplicationAssocMapValueSpecification\n    ApplicationRuleBasedValueSpecification\n    ApplicationValueSpecification\n    ArrayValueSpecification\n    CompositeRuleBasedValueSpecification\n    ConstantReference\n    NotAvailableValueSpecification\n    NumericalRuleBasedValueSpecification\n    NumericalValueSpecification\n    RecordValueSpecification\n    ReferenceValueSpecification\n    TextValueSpecification";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                // Later reads return the cached descriptor directly.
                return _typeDescriptor;
            }
        }
    }
}
