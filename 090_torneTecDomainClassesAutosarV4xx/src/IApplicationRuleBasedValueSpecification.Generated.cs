namespace torneTec.DomainClasses.Autosar.V4xx
{
	using global::torneTec.DomainClasses.Autosar.Foundation;

	/// <seealso cref="IRuleBasedAxisCont"/>
	/// <seealso cref="IRuleBasedAxisContCollection"/>
	/// <seealso cref="IIdentifier"/>
	/// <seealso cref="IRuleBasedValueCont"/>
    public partial interface IApplicationRuleBasedValueSpecification : 
		IAutosarObject,
		IValueSpecification,
		IHasVariationPoint,
		IAbstractRuleBasedValueSpecification,
		ICompositeRuleBasedValueArgument,
		ISwDataDefPropsContent_InvalidValue,
		IApplicationAssocMapElementValueSpecification_Key,
		IArrayValueSpecification_Element,
		IRecordValueSpecification_Field,
		ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgument,
		IApplicationAssocMapElementValueSpecification_Value,
		IFieldSenderComSpec_InitValue,
		INonqueuedSenderComSpec_InitValue,
		INvProvideComSpec_RamBlockInitValue,
		INvProvideComSpec_RomBlockInitValue,
		IParameterProvideComSpec_InitValue,
		INonqueuedReceiverComSpec_InitValue,
		INonqueuedReceiverComSpec_TimeoutSubstitutionValue,
		INvRequireComSpec_InitValue,
		IParameterRequireComSpec_InitValue,
		IPersistencyDataRequiredComSpec_InitValue,
		IVariableDataPrototype_InitValue,
		IParameterDataPrototype_InitValue,
		IPortDefinedArgumentValue_Value,
		ICalibrationParameterValue_ApplInitValue,
		ICalibrationParameterValue_ImplInitValue,
		IConstantSpecification_ValueSpec,
		ICryptoServiceKey_DevelopmentValue,
		ISomeipEventDeployment_EventReceptionDefaultValue,
		IUserDefinedEventDeployment_EventReceptionDefaultValue,
		IDiagnosticEnvDataCondition_CompareValue,
		IDiagnosticEnvDataElementCondition_CompareValue,
		IISignal_InitValue,
		IISignal_ReceptionDefaultValue,
		IISignal_TimeoutSubstitutionValue,
		IStateManagementCompareCondition_CompareValue,
		IPersistencyKeyValuePair_InitValue,
		IPortPrototypeBlueprintInitValue_Value
	{
		/// <summary>
		/// Category of a compound value.
		/// </summary>
		IIdentifier Category { get; set; }
        /// <summary>
        /// This model artifact is a series of axis value defitions.
        /// </summary>
		IRuleBasedAxisContCollection SwAxisConts { get; }

		/// <summary>
		/// Creates a IIdentifier instance.
		/// </summary>
		/// <returns>a new instance of IIdentifier</returns>
		IIdentifier CreateCategory();
		/// <summary>
		/// Creates a IRuleBasedValueCont instance.
		/// </summary>
		/// <returns>a new instance of IRuleBasedValueCont</returns>
		IRuleBasedValueCont CreateSwValueCont();

		// Holds the rule-based value content, while SwAxisConts holds one rule-based axis
		// definition per axis. Unlike IApplicationValueSpecification, this type uses
		// RuleBasedValueCont and RuleBasedAxisCont, so its values come from a rule together with
		// arguments rather than being listed one by one. The setter accepts an instance from
		// CreateSwValueCont or one built elsewhere. Because the type also implements
		// IAbstractRuleBasedValueSpecification, it can be used wherever a rule-based value
		// specification is expected. It can also stand in for every init, default, compare and key
		// slot that the interface list names.
		IRuleBasedValueCont SwValueCont { get; set; }
    }
}
