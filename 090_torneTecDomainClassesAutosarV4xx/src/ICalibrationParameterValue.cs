namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// CalibrationParameterValues Interface
    /// </summary>
    public partial interface ICalibrationParameterValue : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IHasVariationPoint
    {
        /// <summary>
        /// Gets or sets the ApplInitValue Enum value
        /// </summary>
        ICalibrationParameterValue_ApplInitValue ApplInitValue
        {
            // ApplInitValue is typed as a selector interface. The ApplInitValueAs... properties
            // below give typed access to each kind of value it can hold.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ImplInitValue Enum value
        /// </summary>
        ICalibrationParameterValue_ImplInitValue ImplInitValue
        {
            // ImplInitValue uses its own selector interface. It has a parallel set of
            // ImplInitValueAs... properties and Create methods.
            get;
            set;
        }

        /// <summary>
        /// Gets the InitializedParameterRef object which is associated
        /// </summary>
        IFlatInstanceDescriptorObjectRef InitializedParameterRef
        {
            // This reference is get-only. The parameter it points at is set through the returned
            // reference object.
            get;
        }

        /// <summary>
        /// Gets or sets the ApplInitValue (ICalibrationParameterValue_ApplInitValue) = ApplicationAssocMapValueSpecification Enum relationship
        /// value.
        /// </summary>
        IApplicationAssocMapValueSpecification ApplInitValueAsApplicationAssocMapValueSpecification
        {
            // There is one typed property for each kind of value specification. How setting one of
            // them affects the others of the same value is left to the implementation.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ApplInitValue (ICalibrationParameterValue_ApplInitValue) = ApplicationRuleBasedValueSpecification Enum
        /// relationship value.
        /// </summary>
        IApplicationRuleBasedValueSpecification ApplInitValueAsApplicationRuleBasedValueSpecification
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ApplInitValue (ICalibrationParameterValue_ApplInitValue) = ApplicationValueSpecification Enum relationship
        /// value.
        /// </summary>
        IApplicationValueSpecification ApplInitValueAsApplicationValueSpecification
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ApplInitValue (ICalibrationParameterValue_ApplInitValue) = ArrayValueSpecification Enum relationship value.
        /// </summary>
        IArrayValueSpecification ApplInitValueAsArrayValueSpecification
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ApplInitValue (ICalibrationParameterValue_ApplInitValue) = CompositeRuleBasedValueSpecification Enum
        /// relationship value.
        /// </summary>
        ICompositeRuleBasedValueSpecification ApplInitValueAsCompositeRuleBasedValueSpecification
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ApplInitValue (ICalibrationParameterValue_ApplInitValue) = ConstantReference Enum relationship value.
        /// </summary>
        IConstantReference ApplInitValueAsConstantReference
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ApplInitValue (ICalibrationParameterValue_ApplInitValue) = NotAvailableValueSpecification Enum relationship
        /// value.
        /// </summary>
        INotAvailableValueSpecification ApplInitValueAsNotAvailableValueSpecification
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ApplInitValue (ICalibrationParameterValue_ApplInitValue) = NumericalRuleBasedValueSpecification Enum
        /// relationship value.
        /// </summary>
        INumericalRuleBasedValueSpecification ApplInitValueAsNumericalRuleBasedValueSpecification
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ApplInitValue (ICalibrationParameterValue_ApplInitValue) = NumericalValueSpecification Enum relationship
        /// value.
        /// </summary>
        INumericalValueSpecification ApplInitValueAsNumericalValueSpecification
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ApplInitValue (ICalibrationParameterValue_ApplInitValue) = RecordValueSpecification Enum relationship value.
        /// </summary>
        IRecordValueSpecification ApplInitValueAsRecordValueSpecification
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ApplInitValue (ICalibrationParameterValue_ApplInitValue) = ReferenceValueSpecification Enum relationship
        /// value.
        /// </summary>
        IReferenceValueSpecification ApplInitValueAsReferenceValueSpecification
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ApplInitValue (ICalibrationParameterValue_ApplInitValue) = TextValueSpecification Enum relationship value.
        /// </summary>
        ITextValueSpecification ApplInitValueAsTextValueSpecification
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ImplInitValue (ICalibrationParameterValue_ImplInitValue) = ApplicationAssocMapValueSpecification Enum
        /// relationship value.
        /// </summary>
        IApplicationAssocMapValueSpecification ImplInitValueAsApplicationAssocMapValueSpecification
        {
            // These mirror the ApplInitValue properties above for the implementation-side init
            // value.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ImplInitValue (ICalibrationParameterValue_ImplInitValue) = ApplicationRuleBasedValueSpecification Enum
        /// relationship value.
        /// </summary>
        IApplicationRuleBasedValueSpecification ImplInitValueAsApplicationRuleBasedValueSpecification
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ImplInitValue (ICalibrationParameterValue_ImplInitValue) = ApplicationValueSpecification Enum relationship
        /// value.
        /// </summary>
        IApplicationValueSpecification ImplInitValueAsApplicationValueSpecification
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ImplInitValue (ICalibrationParameterValue_ImplInitValue) = ArrayValueSpecification Enum relationship value.
        /// </summary>
        IArrayValueSpecification ImplInitValueAsArrayValueSpecification
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ImplInitValue (ICalibrationParameterValue_ImplInitValue) = CompositeRuleBasedValueSpecification Enum
        /// relationship value.
        /// </summary>
        ICompositeRuleBasedValueSpecification ImplInitValueAsCompositeRuleBasedValueSpecification
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ImplInitValue (ICalibrationParameterValue_ImplInitValue) = ConstantReference Enum relationship value.
        /// </summary>
        IConstantReference ImplInitValueAsConstantReference
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ImplInitValue (ICalibrationParameterValue_ImplInitValue) = NotAvailableValueSpecification Enum relationship
        /// value.
        /// </summary>
        INotAvailableValueSpecification ImplInitValueAsNotAvailableValueSpecification
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ImplInitValue (ICalibrationParameterValue_ImplInitValue) = NumericalRuleBasedValueSpecification Enum
        /// relationship value.
        /// </summary>
        INumericalRuleBasedValueSpecification ImplInitValueAsNumericalRuleBasedValueSpecification
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ImplInitValue (ICalibrationParameterValue_ImplInitValue) = NumericalValueSpecification Enum relationship
        /// value.
        /// </summary>
        INumericalValueSpecification ImplInitValueAsNumericalValueSpecification
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ImplInitValue (ICalibrationParameterValue_ImplInitValue) = RecordValueSpecification Enum relationship value.
        /// </summary>
        IRecordValueSpecification ImplInitValueAsRecordValueSpecification
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ImplInitValue (ICalibrationParameterValue_ImplInitValue) = ReferenceValueSpecification Enum relationship
        /// value.
        /// </summary>
        IReferenceValueSpecification ImplInitValueAsReferenceValueSpecification
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ImplInitValue (ICalibrationParameterValue_ImplInitValue) = TextValueSpecification Enum relationship value.
        /// </summary>
        ITextValueSpecification ImplInitValueAsTextValueSpecification
        {
            get;
            set;
        }

        /// <summary>
        /// There is one Create method for each kind of value specification. It builds a new object
        /// of that kind for ApplInitValue.
        /// </summary>
        IApplicationAssocMapValueSpecification CreateApplInitValueAsApplicationAssocMapValueSpecification();

        IApplicationRuleBasedValueSpecification CreateApplInitValueAsApplicationRuleBasedValueSpecification();

        IApplicationValueSpecification CreateApplInitValueAsApplicationValueSpecification();

        IArrayValueSpecification CreateApplInitValueAsArrayValueSpecification();

        ICompositeRuleBasedValueSpecification CreateApplInitValueAsCompositeRuleBasedValueSpecification();

        IConstantReference CreateApplInitValueAsConstantReference();

        INotAvailableValueSpecification CreateApplInitValueAsNotAvailableValueSpecification();

        INumericalRuleBasedValueSpecification CreateApplInitValueAsNumericalRuleBasedValueSpecification();

        INumericalValueSpecification CreateApplInitValueAsNumericalValueSpecification();

        IRecordValueSpecification CreateApplInitValueAsRecordValueSpecification();

        IReferenceValueSpecification CreateApplInitValueAsReferenceValueSpecification();

        ITextValueSpecification CreateApplInitValueAsTextValueSpecification();

        /// <summary>
        /// These are the ImplInitValue counterparts of the Create methods above, with one per kind
        /// of value specification.
        /// </summary>
        IApplicationAssocMapValueSpecification CreateImplInitValueAsApplicationAssocMapValueSpecification();

        IApplicationRuleBasedValueSpecification CreateImplInitValueAsApplicationRuleBasedValueSpecification();

        IApplicationValueSpecification CreateImplInitValueAsApplicationValueSpecification();

        IArrayValueSpecification CreateImplInitValueAsArrayValueSpecification();

        ICompositeRuleBasedValueSpecification CreateImplInitValueAsCompositeRuleBasedValueSpecification();

        IConstantReference CreateImplInitValueAsConstantReference();

        INotAvailableValueSpecification CreateImplInitValueAsNotAvailableValueSpecification();

        INumericalRuleBasedValueSpecification CreateImplInitValueAsNumericalRuleBasedValueSpecification();

        INumericalValueSpecification CreateImplInitValueAsNumericalValueSpecification();

        IRecordValueSpecification CreateImplInitValueAsRecordValueSpecification();

        IReferenceValueSpecification CreateImplInitValueAsReferenceValueSpecification();

        ITextValueSpecification CreateImplInitValueAsTextValueSpecification();
    }
}
