/*
 * Record value specification whose content is the Fields collection. The long base list lets the
 * same object serve as an array element, map key or value, init, default, substitution or compare
 * value across com specs, signals, constants and diagnostics. Because it is also an
 * IRecordValueSpecification_Field, a record can be nested inside another record's Fields.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IRecordValueSpecification : IValueSpecification, ICompositeValueSpecification, ISwDataDefPropsContent_InvalidValue, IApplicationAssocMapElementValueSpecification_Key, IArrayValueSpecification_Element, ICompositeRuleBasedValueSpecification_Argument, IRecordValueSpecification_Field, IApplicationAssocMapElementValueSpecification_Value, IFieldSenderComSpec_InitValue, INonqueuedSenderComSpec_InitValue, INvProvideComSpec_RamBlockInitValue, INvProvideComSpec_RomBlockInitValue, IParameterProvideComSpec_InitValue, INonqueuedReceiverComSpec_InitValue, INonqueuedReceiverComSpec_TimeoutSubstitutionValue, INvRequireComSpec_InitValue, IParameterRequireComSpec_InitValue, IPersistencyDataRequiredComSpec_InitValue, IVariableDataPrototype_InitValue, IParameterDataPrototype_InitValue, IPortDefinedArgumentValue_Value, ICalibrationParameterValue_ApplInitValue, ICalibrationParameterValue_ImplInitValue, IConstantSpecification_ValueSpec, ICryptoServiceKey_DevelopmentValue, ISomeipEventDeployment_EventReceptionDefaultValue, IUserDefinedEventDeployment_EventReceptionDefaultValue, IDiagnosticEnvDataCondition_CompareValue, IDiagnosticEnvDataElementCondition_CompareValue, IISignal_InitValue, IISignal_ReceptionDefaultValue, IISignal_TimeoutSubstitutionValue, IStateManagementCompareCondition_CompareValue, IPersistencyKeyValuePair_InitValue, IPortPrototypeBlueprintInitValue_Value
    {
    #region Elements

        /// <summary>
        /// Get-only: fields are added through the collection's AddNew methods, not by assigning a
        /// new collection.
        /// </summary>
        IRecordValueSpecification_FieldsCollection Fields { get; }

    #endregion

    }
}
