namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// ValueSpecification used for Associative Map elements.
    /// </summary>
    public interface IApplicationAssocMapValueSpecification : ICompositeValueSpecification, ISwDataDefPropsContent_InvalidValue, IApplicationAssocMapElementValueSpecification_Key, IArrayValueSpecification_Element, ICompositeRuleBasedValueSpecification_Argument, IRecordValueSpecification_Field, IApplicationAssocMapElementValueSpecification_Value, IFieldSenderComSpec_InitValue, INonqueuedSenderComSpec_InitValue, INvProvideComSpec_RamBlockInitValue, INvProvideComSpec_RomBlockInitValue, IParameterProvideComSpec_InitValue, INonqueuedReceiverComSpec_InitValue, INonqueuedReceiverComSpec_TimeoutSubstitutionValue, INvRequireComSpec_InitValue, IParameterRequireComSpec_InitValue, IPersistencyDataRequiredComSpec_InitValue, IVariableDataPrototype_InitValue, IParameterDataPrototype_InitValue, IPortDefinedArgumentValue_Value, ICalibrationParameterValue_ApplInitValue, ICalibrationParameterValue_ImplInitValue, IConstantSpecification_ValueSpec, ICryptoServiceKey_DevelopmentValue, ISomeipEventDeployment_EventReceptionDefaultValue, IUserDefinedEventDeployment_EventReceptionDefaultValue, IDiagnosticEnvDataCondition_CompareValue, IDiagnosticEnvDataElementCondition_CompareValue, IISignal_InitValue, IISignal_ReceptionDefaultValue, IISignal_TimeoutSubstitutionValue, IStateManagementCompareCondition_CompareValue, IPersistencyKeyValuePair_InitValue, IPortPrototypeBlueprintInitValue_Value
    {
        /// <summary>
        /// <br/><br/>
        /// [constr_1221] (Ordering of the elements according to their type)&lt;br&gt;
        /// [The standard requires a strict order between elements.
        /// This allows for a clear definition of order, in case of implicitly initialized arrays and structures.]&lt;?QUOTE?&gt;The elements within an AssocMap are grouped into tuples. Each tuple contains exactly one Value Specification for key. There are no limitations for the Value Specifications for key.
        /// Example (based on the AssocMap example given above):
        /// For key and value ValueSpecification:
        /// {
        ///   &lt;key VT="mode1" value="10"/&gt; &lt;!-- Tuple 1 --&gt;
        ///   &lt;key VT="mode2" value="20"/&gt; &lt;!-- Tuple 2 --&gt;
        /// }
        /// For key and array ValueSpecification:
        /// {
        ///   &lt;key VT="mode1"&gt;&lt;array&gt; 10 &lt;/array&gt;&lt;/key&gt; &lt;!-- Tuple 1 --&gt;
        ///   &lt;key VT="mode2"&gt;&lt;array&gt; 20 &lt;/array&gt;&lt;/key&gt; &lt;!-- Tuple 2 --&gt;
        /// }
        /// It is not allowed to have a reference as Value Specification for mapElementTuples.
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationAssocMapElementValueSpecificationCollection MapElementTuples { get; }
    }
}
