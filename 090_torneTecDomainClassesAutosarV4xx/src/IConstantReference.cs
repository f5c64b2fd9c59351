/*
 * Contract for a value specification that stands for a value by pointing at a constant
 * specification instead of holding data itself. Its many base interfaces let one instance sit in
 * any of the init-value, compare-value, element or field slots they name, while ConstantRef
 * carries the link.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// IConstantSpecification_ValueSpec is among the bases, so a constant's value can itself be
	/// another constant reference, as CreateValueSpecAsConstantReference on IConstantSpecification
	/// returns.
	/// </summary>
	public interface IConstantReference : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IValueSpecification, IHasVariationPoint, ISwDataDefPropsContent_InvalidValue, IApplicationAssocMapElementValueSpecification_Key, IArrayValueSpecification_Element, IRecordValueSpecification_Field, IApplicationAssocMapElementValueSpecification_Value, IFieldSenderComSpec_InitValue, INonqueuedSenderComSpec_InitValue, INvProvideComSpec_RamBlockInitValue, INvProvideComSpec_RomBlockInitValue, IParameterProvideComSpec_InitValue, INonqueuedReceiverComSpec_InitValue, INonqueuedReceiverComSpec_TimeoutSubstitutionValue, INvRequireComSpec_InitValue, IParameterRequireComSpec_InitValue, IPersistencyDataRequiredComSpec_InitValue, IVariableDataPrototype_InitValue, IParameterDataPrototype_InitValue, IPortDefinedArgumentValue_Value, ICalibrationParameterValue_ApplInitValue, ICalibrationParameterValue_ImplInitValue, IConstantSpecification_ValueSpec, ICryptoServiceKey_DevelopmentValue, ISomeipEventDeployment_EventReceptionDefaultValue, IUserDefinedEventDeployment_EventReceptionDefaultValue, IDiagnosticEnvDataCondition_CompareValue, IDiagnosticEnvDataElementCondition_CompareValue, IISignal_InitValue, IISignal_ReceptionDefaultValue, IISignal_TimeoutSubstitutionValue, IStateManagementCompareCondition_CompareValue, IPersistencyKeyValuePair_InitValue, IPortPrototypeBlueprintInitValue_Value {
		
		/// <summary>
		/// Returns the value of the ConstantRef item.
		/// </summary>
		IConstantSpecificationObjectRef ConstantRef {
			// Only a getter is declared, so callers set Target and Dest on the returned reference
			// object rather than replacing it.
			get;
			
		}
		
	}
}
