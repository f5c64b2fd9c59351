/*
 * Value specification that refers to a data prototype through ReferenceValueRef instead of holding
 * a value itself. Its base list matches IRecordValueSpecification's uses, such as init, default,
 * substitution and compare values. The difference is that it lacks ICompositeValueSpecification
 * and ICompositeRuleBasedValueSpecification_Argument.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IReferenceValueSpecification : IValueSpecification, ISwDataDefPropsContent_InvalidValue, IApplicationAssocMapElementValueSpecification_Key, IArrayValueSpecification_Element, IRecordValueSpecification_Field, IApplicationAssocMapElementValueSpecification_Value, IFieldSenderComSpec_InitValue, INonqueuedSenderComSpec_InitValue, INvProvideComSpec_RamBlockInitValue, INvProvideComSpec_RomBlockInitValue, IParameterProvideComSpec_InitValue, INonqueuedReceiverComSpec_InitValue, INonqueuedReceiverComSpec_TimeoutSubstitutionValue, INvRequireComSpec_InitValue, IParameterRequireComSpec_InitValue, IPersistencyDataRequiredComSpec_InitValue, IVariableDataPrototype_InitValue, IParameterDataPrototype_InitValue, IPortDefinedArgumentValue_Value, ICalibrationParameterValue_ApplInitValue, ICalibrationParameterValue_ImplInitValue, IConstantSpecification_ValueSpec, ICryptoServiceKey_DevelopmentValue, ISomeipEventDeployment_EventReceptionDefaultValue, IUserDefinedEventDeployment_EventReceptionDefaultValue, IDiagnosticEnvDataCondition_CompareValue, IDiagnosticEnvDataElementCondition_CompareValue, IISignal_InitValue, IISignal_ReceptionDefaultValue, IISignal_TimeoutSubstitutionValue, IStateManagementCompareCondition_CompareValue, IPersistencyKeyValuePair_InitValue, IPortPrototypeBlueprintInitValue_Value
    {
    #region Elements

        /// <summary>
        /// Get-only, so callers work on the returned reference object rather than assign a new one.
        /// </summary>
        IDataPrototypeObjectRef ReferenceValueRef { get; }

    #endregion

    }
}
