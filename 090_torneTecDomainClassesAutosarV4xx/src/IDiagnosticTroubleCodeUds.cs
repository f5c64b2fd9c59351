using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiagnosticTroubleCodeUds.
	/// </summary>
	public interface IDiagnosticTroubleCodeUds : IDiagnosticCommonElement, IDiagnosticTroubleCode
	{
		/// <summary>
		/// Create a new ConsiderPtoStatus node.
		/// </summary>
		/// <returns>The new ConsiderPtoStatus node.</returns>
		IBooleanValueVariationPoint CreateConsiderPtoStatus();
		/// <summary>
		/// Boolean variation point for the PTO status flag, created through
		/// CreateConsiderPtoStatus. It mirrors the member of the same name on the OBD DTC, yet the
		/// two are separate properties on separate objects.
		/// </summary>
		IBooleanValueVariationPoint ConsiderPtoStatus { get; set; }
		/// <summary>
		/// Reference to the fault semantic of the DTC
		/// </summary>
		IDiagnosticTroubleCodePropsObjectRef DtcPropsRef { get; }
		/// <summary>
		/// Attribute EventObdReadinessGroup.
		/// </summary>
		string EventObdReadinessGroup { get; set; }
		/// <summary>
		/// Reference to readiness groups from general point of view without explicit mapping to diagnostic event. If this reference is used it becomes valid for all events which reference DTC through a TARGET-DTC-REF.
		/// </summary>
		IEventObdReadinessGroupCollection EventReadinessGroups { get; }
		/// <summary>
		/// Create a new FunctionalUnit node.
		/// </summary>
		/// <returns>The new FunctionalUnit node.</returns>
		IPositiveIntegerValueVariationPoint CreateFunctionalUnit();
		/// <summary>
		/// Positive-integer variation point for the functional unit, created through
		/// CreateFunctionalUnit. It is unset until assigned or created.
		/// </summary>
		IPositiveIntegerValueVariationPoint FunctionalUnit { get; set; }
		/// <summary>
		/// Create a new ObdDtcValue3Byte node.
		/// </summary>
		/// <returns>The new ObdDtcValue3Byte node.</returns>
		IPositiveIntegerValueVariationPoint CreateObdDtcValue3Byte();
		/// <summary>
		/// Reference to a 3-byte OBD DTC value corresponding to this DTC.
		/// </summary>
		IPositiveIntegerValueVariationPoint ObdDtcValue3Byte { get; set; }
		/// <summary>
		/// Create a new Severity node.
		/// </summary>
		/// <returns>The new Severity node.</returns>
		IDiagnosticUdsSeverityEnumValueVariationPoint CreateSeverity();
		/// <summary>
		/// Enumeration variation point for the UDS severity. Its MixedContentItems may hold string
		/// objects or system-constant references, so the effective value may only be known after
		/// variant resolution.
		/// </summary>
		IDiagnosticUdsSeverityEnumValueVariationPoint Severity { get; set; }
		/// <summary>
		/// Reference to TroubleCodeProps.
		/// </summary>
		IDiagnosticTroubleCodePropsRefConditionalCollection TroubleCodePropss { get; }
		/// <summary>
		/// Create a new UdsDtcValue node.
		/// </summary>
		/// <returns>The new UdsDtcValue node.</returns>
		IPositiveIntegerValueVariationPoint CreateUdsDtcValue();
		/// <summary>
		/// Reference to a 3-byte UDS DTC value corresponding to this DTC.
		/// </summary>
		IPositiveIntegerValueVariationPoint UdsDtcValue { get; set; }
		/// <summary>
		/// Create a new WwhObdDtcClass node.
		/// </summary>
		/// <returns>The new WwhObdDtcClass node.</returns>
		IDiagnosticWwhObdDtcClassEnumValueVariationPoint CreateWwhObdDtcClass();
		/// <summary>
		/// Enumeration variation point for the WWH-OBD DTC class, created through
		/// CreateWwhObdDtcClass. Like Severity, its content may mix literal strings with
		/// system-constant references.
		/// </summary>
		IDiagnosticWwhObdDtcClassEnumValueVariationPoint WwhObdDtcClass { get; set; }
	}
}
