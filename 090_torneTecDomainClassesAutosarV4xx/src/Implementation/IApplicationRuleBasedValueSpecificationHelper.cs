/*
 * Lazily builds the cached descriptor for ApplicationRuleBasedValueSpecification and defines its
 * three attributes. After storing the descriptor and listing six realized interfaces, starting
 * with itself, the getter appends Category, SwAxisConts and SwValueCont in that order. Category is
 * a single identifier, SwAxisConts an ordered unbounded list of rule-based axis contents, and
 * SwValueCont a single, splittable rule-based value content. Each attribute's type comes from
 * another helper's TypeDescriptor, so the first read here can also build the identifier,
 * axis-content and value-content descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for ApplicationRuleBasedValueSpecification.
    /// </summary>
    public class IApplicationRuleBasedValueSpecificationHelper
    {
        /// <summary>
        /// Shared descriptor, null until first requested through TypeDescriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for interface ApplicationRuleBasedValueSpecification.
        /// </summary>
        /// <value><see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/>
        /// describing interface ApplicationRuleBasedValueSpecification.
        /// </value>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor
            TypeDescriptor
        {
            get
            {
                // Later reads skip the whole build and return the cached descriptor.
                if ((_typeDescriptor == null))
                {
                    // Written to the field before being filled, so the self-entry added below
                    // resolves to this object instead of recursing.
                    _typeDescriptor =
                        new
                            torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
                                // System type.
                                typeof(IApplicationRuleBasedValueSpecification));
                    _typeDescriptor.XsdName = @"IApplicationRuleBasedValueSpecification";
                    _typeDescriptor.QualifiedName =
                        @"ApplicationRuleBasedValueSpecification";
                    _typeDescriptor.Description =
                        @"This meta-class represents rule based values for DataPrototypes typed by ApplicationDataTypes (ApplicationArrayDataType or a compound ApplicationPrimitiveDataType which also boils down to an array-nature).";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-entry first, then the abstract rule-based, composite-argument and
                    // value-specification descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractRuleBasedValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.ICompositeRuleBasedValueArgumentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // Attribute Category.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor categoryProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    // First of three property descriptors; they are appended in the order
                    // Category, SwAxisConts, SwValueCont.
                    categoryProperty.Name = "Category";
                    categoryProperty.XsdName = "CATEGORY";
                    categoryProperty.QualifiedName = "ApplicationRuleBasedValueSpecification.category";
                    categoryProperty.Description =
                        "This represents the category of the RuleBasedValueSpecification";
                    // Category is typed by the identifier descriptor, and bounds 0..1 leave it
                    // optional.
                    categoryProperty.TypeDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifierHelper.TypeDescriptor);
                    categoryProperty.LowerMultiplicity = 0;
                    categoryProperty.UpperMultiplicity = 1;
                    categoryProperty.LifeCycleStatus = "valid";

                    // Attribute SwAxisConts.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor swAxisContsProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Axis contents: the first entry stands for the x-axis, the second for y and
                    // the third for z, so position carries meaning.
                    swAxisContsProperty.Name = "SwAxisConts";
                    swAxisContsProperty.XsdName = "SW-AXIS-CONTS";
                    swAxisContsProperty.QualifiedName =
                        "ApplicationRuleBasedValueSpecification.swAxisCont";
                    swAxisContsProperty.Description =
                        "This represents the axis values of a Compound Primitive Data Type (curve or map). The first swAxisCont describes the x-axis, the second swAxisCont describes the y-axis, the third swAxisCont describes the z-axis. In addition to this, the axis can be denoted in swAxisIndex.";
                    swAxisContsProperty.TypeDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IRuleBasedAxisContHelper.TypeDescriptor);
                    // Bounds 0 and int.MaxValue allow any number of axis entries, including none
                    // for a plain array.
                    swAxisContsProperty.LowerMultiplicity = 0;
                    swAxisContsProperty.UpperMultiplicity = int.MaxValue;
                    // Ordered because an entry's index decides which axis it describes; reordering
                    // would swap axes.
                    swAxisContsProperty.IsOrdered = true;
                    swAxisContsProperty.LifeCycleStatus = "valid";

                    // Attribute SwValueCont.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor swValueContProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    // A single rule-based value content holding the array or compound values.
                    swValueContProperty.Name = "SwValueCont";
                    swValueContProperty.XsdName = "SW-VALUE-CONT";
                    swValueContProperty.QualifiedName =
                        "ApplicationRuleBasedValueSpecification.swValueCont";
                    swValueContProperty.Description =
                        "This represents the values of an array or Compound Primitive Data Type.";
                    swValueContProperty.TypeDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IRuleBasedValueContHelper.TypeDescriptor);
                    // Bounds 0..1: the value content may be absent, but there is never more than
                    // one.
                    swValueContProperty.LowerMultiplicity = 0;
                    swValueContProperty.UpperMultiplicity = 1;
                    // Marked splittable with the split key set to its own path, swValueCont,
                    // rather than to fields of list entries as on the record data type.
                    swValueContProperty.IsSplitable = true;
                    swValueContProperty.Splitkey = "swValueCont";
                    swValueContProperty.LifeCycleStatus = "valid";

                }

                return _typeDescriptor;
            }
        }
    }
}
