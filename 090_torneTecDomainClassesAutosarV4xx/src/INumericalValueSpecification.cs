/*
 * Declares a value specification whose number is held in an INumericalValueVariationPoint rather
 * than a primitive, built through CreateValue. Its slot marker interfaces are the same set as
 * those of INotAvailableValueSpecification, so both kinds can fill the same slots. Examples are
 * the receiver's initial and timeout substitution values and the sender's initial value.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface INumericalValueSpecification : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IValueSpecification, IHasVariationPoint, ISwDataDefPropsContent_InvalidValue, IApplicationAssocMapElementValueSpecification_Key, IArrayValueSpecification_Element, IRecordValueSpecification_Field, IApplicationAssocMapElementValueSpecification_Value, IFieldSenderComSpec_InitValue, INonqueuedSenderComSpec_InitValue, INvProvideComSpec_RamBlockInitValue, INvProvideComSpec_RomBlockInitValue, IParameterProvideComSpec_InitValue, INonqueuedReceiverComSpec_InitValue, INonqueuedReceiverComSpec_TimeoutSubstitutionValue, INvRequireComSpec_InitValue, IParameterRequireComSpec_InitValue, IPersistencyDataRequiredComSpec_InitValue, IVariableDataPrototype_InitValue, IParameterDataPrototype_InitValue, IPortDefinedArgumentValue_Value, ICalibrationParameterValue_ApplInitValue, ICalibrationParameterValue_ImplInitValue, IConstantSpecification_ValueSpec, ICryptoServiceKey_DevelopmentValue, ISomeipEventDeployment_EventReceptionDefaultValue, IUserDefinedEventDeployment_EventReceptionDefaultValue, IDiagnosticEnvDataCondition_CompareValue, IDiagnosticEnvDataElementCondition_CompareValue, IISignal_InitValue, IISignal_ReceptionDefaultValue, IISignal_TimeoutSubstitutionValue, IStateManagementCompareCondition_CompareValue, IPersistencyKeyValuePair_InitValue, IPortPrototypeBlueprintInitValue_Value
	{
		/// <summary>
		/// Typed as a variation point whose content is a collection of mixed items rather than a
		/// single number; CreateValue is the factory for it.
		/// </summary>
		INumericalValueVariationPoint Value { get; set; }
		INumericalValueVariationPoint CreateValue();
	}
}
