/*
 * Lazily builds and caches the descriptor for ICalibrationParameterValue_ApplInitValue, a choice
 * interface for the elements of a choice collection. Its description lists the same twelve
 * value-specification types that the ApplInitValue property accepts. It realizes itself, the
 * value-specification interface, the base object interface and the variation-point interface, and
 * declares no properties.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Contains information about interface ICalibrationParameterValue_ApplInitValue.
    /// </summary>
    public class ICalibrationParameterValue_ApplInitValueHelper
    {
        static private ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICalibrationParameterValue_ApplInitValue));

                    _typeDescriptor.XsdName = @"ICalibrationParameterValue_ApplInitValue";
                    _typeDescriptor.QualifiedName = @"ICalibrationParameterValue_ApplInitValue";
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // The field is already set, so this read returns the instance being built.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Realized ancestors follow: value specification, base object and variation
                    // point.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }         

    }

}
