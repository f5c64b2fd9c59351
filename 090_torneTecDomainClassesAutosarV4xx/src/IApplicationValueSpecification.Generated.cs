namespace torneTec.DomainClasses.Autosar.V4xx
{
	using global::torneTec.DomainClasses.Autosar.Foundation;

	/// <seealso cref="ISwAxisCont"/>
	/// <seealso cref="ISwAxisContCollection"/>
	/// <seealso cref="IValueSpecification"/>
	/// <seealso cref="IIdentifier"/>
	/// <seealso cref="ISwValueCont"/>
    public partial interface IApplicationValueSpecification : 
		IAutosarObject,
		IValueSpecification,
		IHasVariationPoint,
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
		ISwAxisContCollection SwAxisConts { get; }

		/// <summary>
		/// Creates a IIdentifier instance.
		/// </summary>
		/// <returns>a new instance of IIdentifier</returns>
		IIdentifier CreateCategory();
		/// <summary>
		/// Creates a ISwValueCont instance.
		/// </summary>
		/// <returns>a new instance of ISwValueCont</returns>
		ISwValueCont CreateSwValueCont();

		// Holds the explicit value content of this application value specification, while
		// SwAxisConts holds one axis definition per axis of a curve or map. CreateSwValueCont
		// returns a new ISwValueCont for this property, and the setter accepts that instance or
		// one built elsewhere. The value is given in application (physical) form and is typed by
		// Category. The interface list shows that this specification can fill init values, timeout
		// substitution values, reception defaults, compare values and map keys or values.
		ISwValueCont SwValueCont { get; set; }
    }
}
