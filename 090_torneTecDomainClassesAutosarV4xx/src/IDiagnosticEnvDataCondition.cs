/*
 * Describes an environmental condition that compares a diagnostic data element with a value. The
 * comparison value can be one of twelve value-specification kinds. Each kind has a typed property
 * and a CreateCompareValueAs factory, next to the general CompareValue property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticEnvDataCondition : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IDiagnosticEnvCompareCondition, IDiagnosticEnvConditionFormulaPart, IDiagnosticEnvConditionFormula_Part
    {
        /// <summary>
        /// Settable as the general compare value type. The twelve typed properties below are
        /// declared separately and are not linked to it by this interface.
        /// </summary>
        IDiagnosticEnvDataCondition_CompareValue CompareValue {
            get;
            set;
        }
        /// <summary>
        /// Getter only, so the data element reference is edited in place.
        /// </summary>
        IDiagnosticDataElementObjectRef DataElementRef {
            get;
        }
        /// <summary>
        /// This starts twelve settable properties, one per value-specification kind, ending with
        /// TextValueSpecification.
        /// </summary>
        IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification {
            get;
            set;
        }
        IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification {
            get;
            set;
        }
        IApplicationValueSpecification ApplicationValueSpecification {
            get;
            set;
        }
        IArrayValueSpecification ArrayValueSpecification {
            get;
            set;
        }
        ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification {
            get;
            set;
        }
        IConstantReference ConstantReference {
            get;
            set;
        }
        INotAvailableValueSpecification NotAvailableValueSpecification {
            get;
            set;
        }
        INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification {
            get;
            set;
        }
        INumericalValueSpecification NumericalValueSpecification {
            get;
            set;
        }
        IRecordValueSpecification RecordValueSpecification {
            get;
            set;
        }
        IReferenceValueSpecification ReferenceValueSpecification {
            get;
            set;
        }
        ITextValueSpecification TextValueSpecification {
            get;
            set;
        }
        /// <summary>
        /// This starts twelve factories that each return a new value-specification object of one
        /// kind, matching the twelve typed properties above one for one.
        /// </summary>
        IApplicationAssocMapValueSpecification CreateCompareValueAsApplicationAssocMapValueSpecification();
        IApplicationRuleBasedValueSpecification CreateCompareValueAsApplicationRuleBasedValueSpecification();
        IApplicationValueSpecification CreateCompareValueAsApplicationValueSpecification();
        IArrayValueSpecification CreateCompareValueAsArrayValueSpecification();
        ICompositeRuleBasedValueSpecification CreateCompareValueAsCompositeRuleBasedValueSpecification();
        IConstantReference CreateCompareValueAsConstantReference();
        INotAvailableValueSpecification CreateCompareValueAsNotAvailableValueSpecification();
        INumericalRuleBasedValueSpecification CreateCompareValueAsNumericalRuleBasedValueSpecification();
        INumericalValueSpecification CreateCompareValueAsNumericalValueSpecification();
        IRecordValueSpecification CreateCompareValueAsRecordValueSpecification();
        IReferenceValueSpecification CreateCompareValueAsReferenceValueSpecification();
        ITextValueSpecification CreateCompareValueAsTextValueSpecification();
    }
}
