/*
 * Describes an environmental condition that compares a data prototype, reached through the system
 * or through a provided port of an executable, with a value. Its comparison value can be one of
 * twelve value-specification kinds. It also carries software data definition properties and a
 * process reference. Settable parts come with Create methods that return new objects of their
 * types.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticEnvDataElementCondition : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IDiagnosticEnvCompareCondition, IDiagnosticEnvConditionFormulaPart, IDiagnosticEnvConditionFormula_Part
    {
        /// <summary>
        /// General compare value. It is declared apart from the twelve kind-specific properties
        /// further down.
        /// </summary>
        IDiagnosticEnvDataElementCondition_CompareValue CompareValue {
            get;
            set;
        }
        /// <summary>
        /// Settable, or built with CreateDataPrototypeIref.
        /// </summary>
        IDataPrototypeInSystemInstanceRef DataPrototypeIref {
            get;
            set;
        }
        /// <summary>
        /// Settable, or built with CreatePPortPrototypeIref.
        /// </summary>
        IPPortPrototypeInExecutableInstanceRef PPortPrototypeIref {
            get;
            set;
        }
        /// <summary>
        /// Getter-only reference, edited in place.
        /// </summary>
        IProcessDesignObjectRef ProcessRef {
            get;
        }
        /// <summary>
        /// Settable, or built with CreateSwDataDefProps.
        /// </summary>
        ISwDataDefProps SwDataDefProps {
            get;
            set;
        }
        /// <summary>
        /// This starts the twelve kind-specific compare value properties, the same set as on the
        /// data condition type.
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
        /// This starts twelve CreateCompareValueAs factories, one per kind-specific property above.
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
        /// <summary>
        /// These last three factories cover the instance references and data definition properties
        /// rather than the compare value.
        /// </summary>
        IDataPrototypeInSystemInstanceRef CreateDataPrototypeIref();
        IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeIref();
        ISwDataDefProps CreateSwDataDefProps();
    }
}
