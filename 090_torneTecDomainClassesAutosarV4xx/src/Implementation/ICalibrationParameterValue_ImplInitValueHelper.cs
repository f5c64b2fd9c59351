/*
 * Builds once and caches the descriptor for ICalibrationParameterValue_ImplInitValue, the choice
 * interface matching the ImplInitValue property. Its description, realized interfaces and empty
 * property list mirror those of the ApplInitValue choice descriptor; only the type and the names
 * differ.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Contains information about interface ICalibrationParameterValue_ImplInitValue.
    /// </summary>
    public class ICalibrationParameterValue_ImplInitValueHelper
    {
        static private ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICalibrationParameterValue_ImplInitValue));

                    _typeDescriptor.XsdName = @"ICalibrationParameterValue_ImplInitValue";
                    _typeDescriptor.QualifiedName = @"ICalibrationParameterValue_ImplInitValue";
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // This self-entry relies on the field being assigned above; otherwise the
                    // nested read would start a new build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // These three ancestors are the same as those of the ApplInitValue choice
                    // descriptor, in the same order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }         

    }

}
