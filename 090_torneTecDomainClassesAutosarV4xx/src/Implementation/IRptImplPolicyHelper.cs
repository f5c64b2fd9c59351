/*
 * Builds the metadata descriptor for the IRptImplPolicy interface on first read of TypeDescriptor
 * and keeps it in a static field, so every later read returns the same object. The descriptor
 * holds the schema and qualified names, the description and the life-cycle status. It lists the
 * descriptors of the interfaces it realizes and defines two optional, single-valued properties.
 * Callers only read TypeDescriptor; this class has no separate setup call.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IRptImplPolicyHelper
    {
        /// <summary>
        /// Stays null until the first read of TypeDescriptor, then holds the one cached descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
 
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other setup. The self-reference added to
                    // RealizedInterfaceDescriptors below therefore reads this same,
                    // still-incomplete instance through the getter instead of entering this branch
                    // again.
                    _typeDescriptor = new TypeDescriptor(typeof(IRptImplPolicy));
                    _typeDescriptor.XsdName = "IRptImplPolicy";
                    _typeDescriptor.QualifiedName = "RptImplPolicy";
                    _typeDescriptor.Description = @"Describes the code preparation for rapid prototyping at data accesses.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
 
                    // realized interface descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading another helper's TypeDescriptor builds that descriptor first if no
                    // code has read it yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // property descriptors
                    IPropertyDescriptor propertyDescriptor;
 
                    // RptEnablerImplType [^RELATIONSHIP: Any]
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "RptEnablerImplType";
                    propertyDescriptor.XsdName = "RPT-ENABLER-IMPL-TYPE";
                    propertyDescriptor.QualifiedName = "RptImplPolicy.rptEnablerImplType";
                    propertyDescriptor.Description = @"For Level 2 or Level3 this property determines how the RTE implements the additional ""RP enabler"" flag.";
                    // Lower 0 and upper 1 make the property optional with at most one value. No
                    // type descriptor is attached, so the property descriptor names no target
                    // descriptor.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
 
                    // RptPreparationLevel [^RELATIONSHIP: Any]
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "RptPreparationLevel";
                    propertyDescriptor.XsdName = "RPT-PREPARATION-LEVEL";
                    propertyDescriptor.QualifiedName = "RptImplPolicy.rptPreparationLevel";
                    propertyDescriptor.Description = @"Mandates RP preparation level for access to VariableDataPrototype within generated RTE implementation.";
                    // This property has the same optional, single-valued bounds and likewise names
                    // no target descriptor.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
