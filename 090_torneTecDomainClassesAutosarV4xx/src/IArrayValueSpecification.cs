/*
 * Describes an array value as an ordered list of element value specifications plus an intended
 * partial initialization count. Besides its value-specification base types it implements many slot
 * interfaces for init, default, substitution, compare, key and value positions, so one array value
 * can be assigned to any property typed by one of them. It is also an array element itself, which
 * lets arrays nest.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IArrayValueSpecification : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IValueSpecification, IHasVariationPoint, ICompositeValueSpecification, ISwDataDefPropsContent_InvalidValue, IApplicationAssocMapElementValueSpecification_Key, IArrayValueSpecification_Element, ICompositeRuleBasedValueSpecification_Argument, IRecordValueSpecification_Field, IApplicationAssocMapElementValueSpecification_Value, IFieldSenderComSpec_InitValue, INonqueuedSenderComSpec_InitValue, INvProvideComSpec_RamBlockInitValue, INvProvideComSpec_RomBlockInitValue, IParameterProvideComSpec_InitValue, INonqueuedReceiverComSpec_InitValue, INonqueuedReceiverComSpec_TimeoutSubstitutionValue, INvRequireComSpec_InitValue, IParameterRequireComSpec_InitValue, IPersistencyDataRequiredComSpec_InitValue, IVariableDataPrototype_InitValue, IParameterDataPrototype_InitValue, IPortDefinedArgumentValue_Value, ICalibrationParameterValue_ApplInitValue, ICalibrationParameterValue_ImplInitValue, IConstantSpecification_ValueSpec, ICryptoServiceKey_DevelopmentValue, ISomeipEventDeployment_EventReceptionDefaultValue, IUserDefinedEventDeployment_EventReceptionDefaultValue, IDiagnosticEnvDataCondition_CompareValue, IDiagnosticEnvDataElementCondition_CompareValue, IISignal_InitValue, IISignal_ReceptionDefaultValue, IISignal_TimeoutSubstitutionValue, IStateManagementCompareCondition_CompareValue, IPersistencyKeyValuePair_InitValue, IPortPrototypeBlueprintInitValue_Value
    {
        /// <summary>
        /// Elements is get-only; entries are added through the collection's AddNew methods.
        /// </summary>
        IArrayValueSpecification_ElementsCollection Elements { get; }

        /// <summary>
        /// The count is a string, so the interface enforces no numeric type or bound.
        /// </summary>
        string IntendedPartialInitializationCount { get; set; }
    }
}
