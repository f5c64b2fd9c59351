/*
 * Builds and caches the metadata descriptor for the ICalibrationParameterValue interface on the
 * first read of TypeDescriptor. The descriptor realizes itself, the base object interface and the
 * variation-point interface. It declares three optional, single-valued properties, in this order:
 * ApplInitValue, ImplInitValue and InitializedParameterRef. Both init-value properties accept the
 * same twelve value-specification descriptors, pulled from their helpers. The reference property
 * accepts only the flat-instance-descriptor reference descriptor. Any helper read here that has
 * not yet been used builds its own descriptor during this call. Later reads of this property skip
 * all of this work and return the stored instance.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Contains information about interface ICalibrationParameterValue.
    /// </summary>
    public class ICalibrationParameterValueHelper
    {
        /// <summary>
        /// Single cached instance; a null value tells the getter that the descriptor still has to
        /// be built.
        /// </summary>
        static private ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before anything else, because the self-reference in the
                    // realized-interface list reads this property again and must see a non-null
                    // field.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICalibrationParameterValue));

                    _typeDescriptor.XsdName = @"ICalibrationParameterValue";
                    _typeDescriptor.QualifiedName = @"CalibrationParameterValue";
                    _typeDescriptor.Description = @"Specifies instance specific calibration parameter values used to initialize the memory objects implementing calibration parameters in the generated RTE code. RTE generator will use the implInitValue to override the initial values specified for the DataPrototypes of a component type. The applInitValue is used to exchange init values with the component vendor not publishing the transformation algorithm between ApplicationDataTypes and ImplementationDataTypes or defining an instance specific initialization of components which are only defined with ApplicationDataTypes. Note: If both representations of init values are available these need to represent the same content. Note further that in this case an explicit mapping of ValueSpecification is not implemented because calibration parameters are delivered back after the calibration phase.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // Entry zero of the list is this descriptor itself, returned by the nested
                    // property read.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Three realized interfaces in total: itself, the base object and the
                    // variation-point interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    {
                        // A fresh descriptor from AddNew, filled inside its own brace block so
                        // that the next block can reuse the variable name.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();

                        propertyDescriptor.Name = @"ApplInitValue";
                        propertyDescriptor.XsdName = @"APPL-INIT-VALUE";
                        propertyDescriptor.QualifiedName = @"CalibrationParameterValue.applInitValue";
                        propertyDescriptor.Description = @"This is the initial value specification structured according to the ApplicationDataType This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                        // The twelve descriptors added from here on are the types allowed for this
                        // property. Each helper call may build that helper's descriptor first.
                        propertyDescriptor.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
                        // The bounds 0 and 1 make the property optional, with at most one value.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";

                    }
                    {
                        // Second property. Apart from the names and description, it is set up
                        // exactly like ApplInitValue.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();

                        propertyDescriptor.Name = @"ImplInitValue";
                        propertyDescriptor.XsdName = @"IMPL-INIT-VALUE";
                        propertyDescriptor.QualifiedName = @"CalibrationParameterValue.implInitValue";
                        propertyDescriptor.Description = @"This is the initial value specification structured according to the ImplementationDataType This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                        // The list repeats the twelve allowed types of ApplInitValue in the same
                        // order. A change to one list is not reflected in the other.
                        propertyDescriptor.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
                        // Same optional single-value bounds as the other two properties.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";

                    }
                    {
                        // Third property: a reference rather than an inline value.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();

                        propertyDescriptor.Name = @"InitializedParameterRef";
                        propertyDescriptor.XsdName = @"INITIALIZED-PARAMETER-REF";
                        propertyDescriptor.QualifiedName = @"CalibrationParameterValue.initializedParameter";
                        propertyDescriptor.Description = @"This represents the parameter that is initialized by the CalibrationParameterValue.";
                        // Exactly one allowed target type is listed: the flat-instance-descriptor
                        // reference descriptor.
                        propertyDescriptor.TypeDescriptors.Add(IFlatInstanceDescriptorObjectRefHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";

                    }
                }
                // Every call after the first returns this stored object, so any change a caller
                // makes to its lists is seen by all later callers.
                return _typeDescriptor;
            }
        }         

    }

}
