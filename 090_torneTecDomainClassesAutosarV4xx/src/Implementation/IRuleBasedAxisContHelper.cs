/*
 * Lazily builds and caches the descriptor for the IRuleBasedAxisCont interface, the axis contents
 * of a curve or map whose values come from a rule. On first read the getter creates the object and
 * registers the realized interfaces. It then appends five optional, single-valued properties in
 * turn: category, unit reference, array size, axis index and the rule-based values. Three of them
 * are typed through other helpers' descriptors, two carry no type descriptor, and later reads
 * return the cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IRuleBasedAxisContHelper
    {
        /// <summary>
        /// Null until the first read; it then holds the one descriptor every caller receives.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before filling, so the self-read below and any helper that refers
                    // back here get this object instead of a second build.
                    _typeDescriptor = new TypeDescriptor(typeof(IRuleBasedAxisCont))
                    {
                        XsdName = "IRuleBasedAxisCont",
                        QualifiedName = "RuleBasedAxisCont",
                        Description = "This represents the values for the axis of a compound primitive (curve, map). For standard and fix axes, SwAxisCont contains the values of the axis directly. The axis values of SwAxisCont with the category COM_AXIS, RES_AXIS are for display only. For editing and processing, only the values in the related GroupAxis are binding.",
                        IsInterface = true,
                        LifeCycleStatus = @"valid"
                    };
                    // Adds the descriptor to its own realized-interface list, using the field set
                    // just above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    var element = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Category gets no type descriptor. Its Description lists STD_AXIS, COM_AXIS
                    // and RES_AXIS as the axis kinds and ties RES_AXIS to SwArraysize below.
                    element.Name = "Category";
                    element.XsdName = "CATEGORY";
                    element.QualifiedName = "RuleBasedAxisCont.category";
                    element.Description = "This category specifies the particular axis types: * STD_AXIS * COM_AXIS * RES_AXIS (swArraysize necessary)";
                    element.LowerMultiplicity = 0;
                    element.UpperMultiplicity = 1;
                    element.LifeCycleStatus = @"valid";
                    var element1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    element1.Name = "UnitRef";
                    element1.XsdName = "UNIT-REF";
                    element1.QualifiedName = "RuleBasedAxisCont.unit";
                    element1.Description = "This represents the physical unit of the provided values.";
                    // The unit is held as a reference typed by the unit object reference
                    // descriptor, not as an embedded unit.
                    element1.TypeDescriptors.Add(IUnitObjectRefHelper.TypeDescriptor);
                    element1.LowerMultiplicity = 0;
                    element1.UpperMultiplicity = 1;
                    element1.LifeCycleStatus = @"valid";
                    var element2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    element2.Name = "SwArraysize";
                    element2.XsdName = "SW-ARRAYSIZE";
                    element2.QualifiedName = "RuleBasedAxisCont.swArraysize";
                    element2.Description = "For multidimensional compound primitives (curve, map ...) it is necessary to know the dimensions.They are specified using swArraySize.";
                    // SwArraysize is typed by the value list descriptor and is optional here,
                    // although the Category text calls it necessary for RES_AXIS. Nothing in this
                    // descriptor links the two.
                    element2.TypeDescriptors.Add(IValueListHelper.TypeDescriptor);
                    element2.LowerMultiplicity = 0;
                    element2.UpperMultiplicity = 1;
                    element2.LifeCycleStatus = @"valid";
                    var element3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    element3.Name = "SwAxisIndex";
                    element3.XsdName = "SW-AXIS-INDEX";
                    element3.QualifiedName = "RuleBasedAxisCont.swAxisIndex";
                    element3.Description = "This property allows to explicitly assign the axis contents to a particular axis. It is specified by numbers where 1 corresponds to the x-axis. It is also possible to derive the axis association from the sequence of the parent.";
                    // SwAxisIndex has no type descriptor. Its Description says 1 is the x-axis, so
                    // a map's second axis would be 2, and leaving it out lets the axis follow its
                    // position in the parent.
                    element3.LowerMultiplicity = 0;
                    element3.UpperMultiplicity = 1;
                    element3.LifeCycleStatus = @"valid";
                    var element4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    element4.Name = "RuleBasedValues";
                    element4.XsdName = "RULE-BASED-VALUES";
                    element4.QualifiedName = "RuleBasedAxisCont.ruleBasedValues";
                    element4.Description = "This represents the rule based value specification for the axis of a compound primitive (curve, map).";
                    // The rule itself is described by the rule-based value specification helper,
                    // fetched through its own lazily built getter.
                    element4.TypeDescriptors.Add(IRuleBasedValueSpecificationHelper.TypeDescriptor);
                    element4.LowerMultiplicity = 0;
                    element4.UpperMultiplicity = 1;
                    element4.LifeCycleStatus = @"valid";
                }
                // Returns the cached object, whether it was built on this read or an earlier one.
                return _typeDescriptor;
            }
        }
    }
}
