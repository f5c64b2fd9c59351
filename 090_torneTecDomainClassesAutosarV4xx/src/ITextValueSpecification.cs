namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// A text string is a value of type string (containing letters only, i.e. capital and lower
    /// case letters), where their set of possible strings (i.e. letter sequences) is not
    /// bound.
    /// </summary>
    public interface ITextValueSpecification : Foundation.IAutosarObject, IValueSpecification, IHasVariationPoint, ISwDataDefPropsContent_InvalidValue, IApplicationAssocMapElementValueSpecification_Key, IArrayValueSpecification_Element, IRecordValueSpecification_Field, IApplicationAssocMapElementValueSpecification_Value, IFieldSenderComSpec_InitValue, INonqueuedSenderComSpec_InitValue, INvProvideComSpec_RamBlockInitValue, INvProvideComSpec_RomBlockInitValue, IParameterProvideComSpec_InitValue, INonqueuedReceiverComSpec_InitValue, INonqueuedReceiverComSpec_TimeoutSubstitutionValue, INvRequireComSpec_InitValue, IParameterRequireComSpec_InitValue, IPersistencyDataRequiredComSpec_InitValue, IVariableDataPrototype_InitValue, IParameterDataPrototype_InitValue, IPortDefinedArgumentValue_Value, ICalibrationParameterValue_ApplInitValue, ICalibrationParameterValue_ImplInitValue, IConstantSpecification_ValueSpec, ICryptoServiceKey_DevelopmentValue, ISomeipEventDeployment_EventReceptionDefaultValue, IUserDefinedEventDeployment_EventReceptionDefaultValue, IDiagnosticEnvDataCondition_CompareValue, IDiagnosticEnvDataElementCondition_CompareValue, IISignal_InitValue, IISignal_ReceptionDefaultValue, IISignal_TimeoutSubstitutionValue, IStateManagementCompareCondition_CompareValue, IPersistencyKeyValuePair_InitValue, IPortPrototypeBlueprintInitValue_Value {

        /// <summary>
        /// Gets or sets the value of the VerbatimString. 
        /// </summary>
        IVerbatimString Value { get; set; }


        /// <summary>
        /// Creates a new instance of the <see cref="IVerbatimString"/> object and assigns it to <see cref="Value"/>.
        /// </summary>
        IVerbatimString CreateValue();
    }
}
