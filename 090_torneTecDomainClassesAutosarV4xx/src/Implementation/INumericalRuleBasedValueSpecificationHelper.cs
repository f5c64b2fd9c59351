/*
 * Builds and caches the descriptor for INumericalRuleBasedValueSpecification, which supports
 * rule-based initialization of array types. Its realized list runs from itself, through the
 * abstract rule-based and general value-specification descriptors, to the base object and
 * variation-point descriptors. It declares one optional property, RuleBasedValues, typed by the
 * rule-based value specification descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class is used to support a rule-based initialization approach for data types with an array-nature (ImplementationDataType of category ARRAY).
    /// </summary>

    public class INumericalRuleBasedValueSpecificationHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INumericalRuleBasedValueSpecification));
                    _typeDescriptor.XsdName = "INumericalRuleBasedValueSpecification";
                    _typeDescriptor.QualifiedName = "NumericalRuleBasedValueSpecification";
                    _typeDescriptor.Description = "This meta-class is used to support a rule-based initialization approach for data types with an array-nature (ImplementationDataType of category ARRAY).";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The field was set above, so this returns the same record and does not
                    // rebuild it.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);

                    // Each ancestor descriptor is added explicitly. This list is not merged from
                    // the lists of the helpers it reads, so any further ancestor would need its
                    // own Add here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractRuleBasedValueSpecificationHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "RuleBasedValues";
                    propertyDescriptor1.XsdName = "RULE-BASED-VALUES";
                    propertyDescriptor1.QualifiedName = "NumericalRuleBasedValueSpecification.ruleBasedValues";
                    propertyDescriptor1.Description = @"This represents the rule based value specification for the array.";
                    // Reading IRuleBasedValueSpecificationHelper.TypeDescriptor builds that
                    // helper's record on first use.
                    propertyDescriptor1.TypeDescriptors.Add(IRuleBasedValueSpecificationHelper.TypeDescriptor);
                    // Multiplicity 0..1 allows at most one rule set per array specification, and
                    // the rule set may be absent.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";


                }
                return _typeDescriptor;
            }
        }


    }
}
