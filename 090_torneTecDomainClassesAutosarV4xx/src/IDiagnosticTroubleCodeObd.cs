using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiagnosticTroubleCodeObd.
	/// </summary>
	public interface IDiagnosticTroubleCodeObd : IDiagnosticCommonElement, IDiagnosticTroubleCode
	{
		/// <summary>
		/// Create a new ConsiderPtoStatus node.
		/// </summary>
		/// <returns>The new ConsiderPtoStatus node.</returns>
		IBooleanValueVariationPoint CreateConsiderPtoStatus();
		/// <summary>
		/// Boolean variation point for the PTO status flag. It is filled by CreateConsiderPtoStatus
		/// or by direct assignment. Being a variation point, its effective value may depend on
		/// system constants or formula content rather than a plain literal.
		/// </summary>
		IBooleanValueVariationPoint ConsiderPtoStatus { get; set; }
		/// <summary>
		/// Reference to the fault semantic of the DTC
		/// </summary>
		IDiagnosticTroubleCodePropsObjectRef DtcPropsRef { get; }
		/// <summary>
		/// Create a new EventObdReadinessGroup node.
		/// </summary>
		/// <returns>The new EventObdReadinessGroup node.</returns>
		INameTokenValueVariationPoint CreateEventObdReadinessGroup();
		/// <summary>
		/// Name-token variation point naming a single readiness group for this OBD DTC, created
		/// through CreateEventObdReadinessGroup. EventReadinessGroups is a separate collection, so
		/// both can be filled at once. Note that the UDS DTC types the same named member as a plain
		/// string instead.
		/// </summary>
		INameTokenValueVariationPoint EventObdReadinessGroup { get; set; }
		/// <summary>
		/// Reference to readiness groups from general point of view without explicit mapping to diagnostic event. If this reference is used it becomes valid for all events which reference DTC through a TARGET-DTC-REF.
		/// </summary>
		IEventObdReadinessGroupCollection EventReadinessGroups { get; }
		/// <summary>
		/// Create a new ObdDtcValue node.
		/// </summary>
		/// <returns>The new ObdDtcValue node.</returns>
		IPositiveIntegerValueVariationPoint CreateObdDtcValue();
		/// <summary>
		/// Reference to a 2-byte OBD DTC value corresponding to this DTC.
		/// </summary>
		IPositiveIntegerValueVariationPoint ObdDtcValue { get; set; }
		/// <summary>
		/// Create a new ObdDtcValue3Byte node.
		/// </summary>
		/// <returns>The new ObdDtcValue3Byte node.</returns>
		IPositiveIntegerValueVariationPoint CreateObdDtcValue3Byte();
		/// <summary>
		/// Reference to a 3-byte OBD DTC value corresponding to this DTC.
		/// </summary>
		IPositiveIntegerValueVariationPoint ObdDtcValue3Byte { get; set; }
	}
}
