/*
 * Builds the metadata descriptor for the composite rule-based value specification interface the
 * first time it is requested, caches it, and returns that same instance on every later request.
 * The getter sets the type's names and description and marks it as an interface. It then lists the
 * interface descriptors the type realizes, reading each one from its helper's getter, and appends
 * four property descriptors: Rule, Arguments, CompoundPrimitiveArguments and MaxSizeToFill.
 * Reading another helper's getter runs that helper's own first-time build, so the first access
 * here can build a chain of descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Class with descriptor for interface ICompositeRuleBasedValueSpecification.</summary>
    /// <remarks>This meta-class represents rule-based values for DataPrototypes typed by composite AutosarDataTypes.</remarks>
    public class ICompositeRuleBasedValueSpecificationHelper
    {
        /// <summary>
        /// Cache for the descriptor. It stays null until the first read of TypeDescriptor and is
        /// then reused for the life of the process, since nothing here resets it.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first call, while the cache is still null, builds the descriptor. Every
                // later call goes straight to the return and gets the same object, including any
                // changes other code has made to it.
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before any realized interface is added. This is what
                    // lets the self-reference below return this same object instead of re-entering
                    // the getter without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor (typeof (torneTec.DomainClasses.Autosar.V4xx.ICompositeRuleBasedValueSpecification));
                    _typeDescriptor.XsdName = "ICompositeRuleBasedValueSpecification";
                    _typeDescriptor.QualifiedName = "CompositeRuleBasedValueSpecification";
                    // The string pieces are joined with no added spacing, so a split in the middle
                    // of a word still reads as one word in the stored description.
                    _typeDescriptor.Description = "This meta-class represents rule-based values for DataPrototypes typed by composite" + " AutosarDataTypes.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading TypeDescriptor here re-enters this getter, finds the field already
                    // set and returns this descriptor. The realized list therefore starts with the
                    // type itself, followed by the other descriptors in the order they are added.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IAbstractRuleBasedValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IHasVariationPointHelper.TypeDescriptor);
                    // AddNew creates a property descriptor inside this type's collection and
                    // returns it for filling in, so properties appear in the order these calls
                    // run.
                    IPropertyDescriptor propertyDescriptorOfRule = _typeDescriptor.PropertyDescriptors.AddNew ();
                    propertyDescriptorOfRule.Name = "Rule";
                    propertyDescriptorOfRule.XsdName = "RULE";
                    propertyDescriptorOfRule.QualifiedName = "CompositeRuleBasedValueSpecification.rule";
                    propertyDescriptorOfRule.Description = "This denotes the name of the rule of the RuleBasedValueSpecification. The rule deter" + "mines the calculation specification according which the arguments are used to cal" + "culated the values.";
                    propertyDescriptorOfRule.TypeDescriptors.Add (IIdentifierHelper.TypeDescriptor);
                    // Lower 0 and upper 1 make Rule optional and single-valued, with its value
                    // typed by the identifier descriptor added just above.
                    propertyDescriptorOfRule.LowerMultiplicity = 0;
                    propertyDescriptorOfRule.UpperMultiplicity = 1;
                    propertyDescriptorOfRule.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptorOfArguments = _typeDescriptor.PropertyDescriptors.AddNew ();
                    propertyDescriptorOfArguments.Name = "Arguments";
                    propertyDescriptorOfArguments.XsdName = "ARGUMENTS";
                    propertyDescriptorOfArguments.QualifiedName = "CompositeRuleBasedValueSpecification.argument";
                    propertyDescriptorOfArguments.Description = "This represents the collection of aggregated ValueSpecifications. The last ValueSpec" + "ification in the collection shall be taken to execute the filling rule. " + "This aggregation contains a variation" + " point although it is not v" + "ariant. Therefore, this variation point shall not exist in models. See c" + "onstr_2638.";
                    // Each of the three descriptors added here is an allowed element type for this
                    // choice list, so any single argument may be any one of them.
                    propertyDescriptorOfArguments.TypeDescriptors.Add (IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
                    propertyDescriptorOfArguments.TypeDescriptors.Add (IArrayValueSpecificationHelper.TypeDescriptor);
                    propertyDescriptorOfArguments.TypeDescriptors.Add (IRecordValueSpecificationHelper.TypeDescriptor);
                    propertyDescriptorOfArguments.LowerMultiplicity = 0;
                    // An upper bound of int.MaxValue stands for no limit, and with a lower bound
                    // of 0 an empty list is allowed. IsOrdered matters because the description set
                    // above makes the last element the one used by the filling rule.
                    propertyDescriptorOfArguments.UpperMultiplicity = int.MaxValue;
                    propertyDescriptorOfArguments.IsOrdered = true;
                    propertyDescriptorOfArguments.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptorOfCompoundPrimitiveArguments = _typeDescriptor.PropertyDescriptors.AddNew ();
                    propertyDescriptorOfCompoundPrimitiveArguments.Name = "CompoundPrimitiveArguments";
                    propertyDescriptorOfCompoundPrimitiveArguments.XsdName = "COMPOUND-PRIMITIVE-ARGUMENTS";
                    propertyDescriptorOfCompoundPrimitiveArguments.QualifiedName = "CompositeRuleBasedValueSpecification.compoundPrimitiveArgument";
                    propertyDescriptorOfCompoundPrimitiveArguments.Description = "This represents the collection of aggregated ValueSpecifications for compound primi" + "tive data type. The last ValueSpecification in the collection shall be taken to e" + "xecute the filling rule.";
                    // Only two element types are accepted here, both application value
                    // specification kinds, unlike the three composite kinds allowed for Arguments.
                    propertyDescriptorOfCompoundPrimitiveArguments.TypeDescriptors.Add (IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
                    propertyDescriptorOfCompoundPrimitiveArguments.TypeDescriptors.Add (IApplicationValueSpecificationHelper.TypeDescriptor);
                    propertyDescriptorOfCompoundPrimitiveArguments.LowerMultiplicity = 0;
                    propertyDescriptorOfCompoundPrimitiveArguments.UpperMultiplicity = int.MaxValue;
                    propertyDescriptorOfCompoundPrimitiveArguments.IsOrdered = true;
                    propertyDescriptorOfCompoundPrimitiveArguments.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptorOfMaxSizeToFill = _typeDescriptor.PropertyDescriptors.AddNew ();
                    propertyDescriptorOfMaxSizeToFill.Name = "MaxSizeToFill";
                    propertyDescriptorOfMaxSizeToFill.XsdName = "MAX-SIZE-TO-FILL";
                    propertyDescriptorOfMaxSizeToFill.QualifiedName = "CompositeRuleBasedValueSpecification.maxSizeToFill";
                    propertyDescriptorOfMaxSizeToFill.Description = "If a rule is chosen which does not fill until the end, this determines until which s" + "ize the rule shall fill the values.";
                    // MaxSizeToFill is optional and single-valued like Rule, holding at most one
                    // size bound.
                    propertyDescriptorOfMaxSizeToFill.LowerMultiplicity = 0;
                    propertyDescriptorOfMaxSizeToFill.UpperMultiplicity = 1;
                    propertyDescriptorOfMaxSizeToFill.LifeCycleStatus = "valid";
                }
                // Returns the cached instance. If a helper read during the build leads back here,
                // that caller receives this descriptor while it is still being filled.
                return _typeDescriptor;
            }
        }
    }
}
