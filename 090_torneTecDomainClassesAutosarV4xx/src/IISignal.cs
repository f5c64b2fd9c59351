/*
 * Models a signal as a packageable element. It holds type and length attributes, a system-signal
 * reference, optional property blocks and three value slots: an initial value, a timeout
 * substitution value and a collection of reception defaults. Each single-valued slot appears once
 * in general form and again as twelve typed properties, one per value-specification kind, each
 * with a matching Create method. Collections and the system-signal reference are get-only and are
 * edited in place, while scalar attributes and single child objects are replaced through setters.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignal : IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IFibexElement, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Get-only collection of conditional data-transformation references; entries are added or
        /// removed on the returned object.
        /// </summary>
        IDataTransformationRefConditionalCollection DataTransformations { get; }
        /// <summary>
        /// DataTypePolicy is an enum and cannot be null, so the HasDataTypePolicy flag on the next
        /// line is what separates a set value from the enum's default.
        /// </summary>
        DataTypePolicyEnum DataTypePolicy { get; set; }
        bool HasDataTypePolicy { get; set; }
        IISignalProps ISignalProps { get; set; }
        /// <summary>
        /// Same pairing as the policy above: ISignalType is a value type, so HasISignalType records
        /// whether it is present.
        /// </summary>
        ISignalTypeEnum ISignalType { get; set; }
        bool HasISignalType { get; set; }
        IISignal_InitValue InitValue { get; set; }
        /// <summary>
        /// Length is held as a string, not a number, so this interface enforces no numeric range
        /// and callers that parse it must handle arbitrary text.
        /// </summary>
        string Length { get; set; }
        ISwDataDefProps NetworkRepresentationProps { get; set; }
        IISignal_ReceptionDefaultValuesCollection ReceptionDefaultValues { get; }
        /// <summary>
        /// No setter: the reference object belongs to the signal, and callers change where it
        /// points by editing the returned reference rather than swapping it.
        /// </summary>
        ISystemSignalObjectRef SystemSignalRef { get; }
        IISignal_TimeoutSubstitutionValue TimeoutSubstitutionValue { get; set; }
        IISignal_TransformationISignalPropssCollection TransformationISignalPropss { get; }
        /// <summary>
        /// Returns a new props instance of the type ISignalProps accepts;
        /// CreateNetworkRepresentationProps below does the same for NetworkRepresentationProps.
        /// </summary>
        IISignalProps CreateISignalProps();
        /// <summary>
        /// Twelve typed initial-value properties, one per value-specification kind, listed in the
        /// same order as the twelve Create methods that follow and as the timeout-substitution
        /// block below.
        /// </summary>
        IApplicationAssocMapValueSpecification InitValueAsApplicationAssocMapValueSpecification { get; set; }
        IApplicationRuleBasedValueSpecification InitValueAsApplicationRuleBasedValueSpecification { get; set; }
        IApplicationValueSpecification InitValueAsApplicationValueSpecification { get; set; }
        IArrayValueSpecification InitValueAsArrayValueSpecification { get; set; }
        ICompositeRuleBasedValueSpecification InitValueAsCompositeRuleBasedValueSpecification { get; set; }
        IConstantReference InitValueAsConstantReference { get; set; }
        INotAvailableValueSpecification InitValueAsNotAvailableValueSpecification { get; set; }
        INumericalRuleBasedValueSpecification InitValueAsNumericalRuleBasedValueSpecification { get; set; }
        INumericalValueSpecification InitValueAsNumericalValueSpecification { get; set; }
        IRecordValueSpecification InitValueAsRecordValueSpecification { get; set; }
        IReferenceValueSpecification InitValueAsReferenceValueSpecification { get; set; }
        ITextValueSpecification InitValueAsTextValueSpecification { get; set; }
        /// <summary>
        /// Each factory returns an instance of the type of the property with the same suffix above,
        /// so a caller can build a value of the chosen kind and then assign it.
        /// </summary>
        IApplicationAssocMapValueSpecification CreateInitValueAsApplicationAssocMapValueSpecification();
        IApplicationRuleBasedValueSpecification CreateInitValueAsApplicationRuleBasedValueSpecification();
        IApplicationValueSpecification CreateInitValueAsApplicationValueSpecification();
        IArrayValueSpecification CreateInitValueAsArrayValueSpecification();
        ICompositeRuleBasedValueSpecification CreateInitValueAsCompositeRuleBasedValueSpecification();
        IConstantReference CreateInitValueAsConstantReference();
        INotAvailableValueSpecification CreateInitValueAsNotAvailableValueSpecification();
        INumericalRuleBasedValueSpecification CreateInitValueAsNumericalRuleBasedValueSpecification();
        INumericalValueSpecification CreateInitValueAsNumericalValueSpecification();
        IRecordValueSpecification CreateInitValueAsRecordValueSpecification();
        IReferenceValueSpecification CreateInitValueAsReferenceValueSpecification();
        ITextValueSpecification CreateInitValueAsTextValueSpecification();
        ISwDataDefProps CreateNetworkRepresentationProps();
        /// <summary>
        /// Timeout-substitution counterpart of the initial-value block: the same twelve kinds in
        /// the same order, each paired with a Create method below.
        /// </summary>
        IApplicationAssocMapValueSpecification TimeoutSubstitutionValueAsApplicationAssocMapValueSpecification { get; set; }
        IApplicationRuleBasedValueSpecification TimeoutSubstitutionValueAsApplicationRuleBasedValueSpecification { get; set; }
        IApplicationValueSpecification TimeoutSubstitutionValueAsApplicationValueSpecification { get; set; }
        IArrayValueSpecification TimeoutSubstitutionValueAsArrayValueSpecification { get; set; }
        ICompositeRuleBasedValueSpecification TimeoutSubstitutionValueAsCompositeRuleBasedValueSpecification { get; set; }
        IConstantReference TimeoutSubstitutionValueAsConstantReference { get; set; }
        INotAvailableValueSpecification TimeoutSubstitutionValueAsNotAvailableValueSpecification { get; set; }
        INumericalRuleBasedValueSpecification TimeoutSubstitutionValueAsNumericalRuleBasedValueSpecification { get; set; }
        INumericalValueSpecification TimeoutSubstitutionValueAsNumericalValueSpecification { get; set; }
        IRecordValueSpecification TimeoutSubstitutionValueAsRecordValueSpecification { get; set; }
        IReferenceValueSpecification TimeoutSubstitutionValueAsReferenceValueSpecification { get; set; }
        ITextValueSpecification TimeoutSubstitutionValueAsTextValueSpecification { get; set; }
        IApplicationAssocMapValueSpecification CreateTimeoutSubstitutionValueAsApplicationAssocMapValueSpecification();
        IApplicationRuleBasedValueSpecification CreateTimeoutSubstitutionValueAsApplicationRuleBasedValueSpecification();
        IApplicationValueSpecification CreateTimeoutSubstitutionValueAsApplicationValueSpecification();
        IArrayValueSpecification CreateTimeoutSubstitutionValueAsArrayValueSpecification();
        ICompositeRuleBasedValueSpecification CreateTimeoutSubstitutionValueAsCompositeRuleBasedValueSpecification();
        IConstantReference CreateTimeoutSubstitutionValueAsConstantReference();
        INotAvailableValueSpecification CreateTimeoutSubstitutionValueAsNotAvailableValueSpecification();
        INumericalRuleBasedValueSpecification CreateTimeoutSubstitutionValueAsNumericalRuleBasedValueSpecification();
        INumericalValueSpecification CreateTimeoutSubstitutionValueAsNumericalValueSpecification();
        IRecordValueSpecification CreateTimeoutSubstitutionValueAsRecordValueSpecification();
        IReferenceValueSpecification CreateTimeoutSubstitutionValueAsReferenceValueSpecification();
        ITextValueSpecification CreateTimeoutSubstitutionValueAsTextValueSpecification();
    }
}
