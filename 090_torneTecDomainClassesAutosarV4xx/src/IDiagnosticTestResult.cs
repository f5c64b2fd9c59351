using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This element represents a DemUdsSidTestResult according to 6.150 of UDS. It is the request used by the ReportDiagnosticStatus service (UDS 0x19) having subfunction 0x55 (testResultsFor).
	///
	/// Tags: atp.recommendedPackage=DiagnosticTestResults
	///
	/// </summary>
	public partial interface IDiagnosticTestResult : IDiagnosticCommonElement, GalroDorPackage_Element
	{
		/// <summary>
		/// contained element DiagnosticEvents [0..1]
		///
		/// The reference to the tests which are stored in the fault memory.
		/// represents set of parameters containing all diagnostics events with associated (test) results
		/// element maps to &amp;quot;DiagnosticEventStatusRecord_RecordLoop&amp;quot; parameter in SWCL document as well as to &amp;quot;DemUdsSidTestResult_DTCAndStatusLoop&amp;quot;
		///
		/// Each diagnostic event contains a list of related diagnostic tests. The maximal number of tests is limited to 255 (UDS 3.2.1) tests.
		/// [atpCollection]
		/// </summary>
		IDiagnosticEventRefConditionalCollection DiagnosticEvents { get;
 }
		/// <summary>
		/// contained element EventRef
		///
		/// This reference points to an event instance. The event Identifier represents the Diagnostic Test Identifier in scope of UDS.
		/// [atpUriDef]
		/// </summary>
		IDiagnosticEventObjectRef EventRef { get;
 }
		/// <summary>
		/// contained element MonitoredIdentifierRef
		///
		/// This reference identifies the monitored sensor for the event.
		/// [atpUriDef]
		/// </summary>
		IDiagnosticMeasurementIdentifierObjectRef MonitoredIdentifierRef { get;
 }
		/// <summary>
		/// contained element TestIdentifier
		/// </summary>
		IDiagnosticTestIdentifier TestIdentifier { get;
// The test identifier is a contained object that can be replaced whole or built with
// CreateTestIdentifier; its Id and UasId are mutually exclusive depending on the protocol type.
set; }
		/// <summary>
		/// contained element UpdateKind [0..1]
		/// [atpVariation]
		/// [vh.latestBindingTime=codeGenerationTime]
		///
		/// This element indicates if the Test is accumulated over time (UDS_CLEAR, UAS_CLEAR) or if it represents a single iteration (DATA_EXTRACT, UAS_EXTRACT). The same test type may be used for both types of result dats (UDS_RESULTB or UDS_RESULTS). It should not change over the products life time. Therefore, it is defined at the test element as SingleValueData. The associated vh.binding time attribute is codeGeneration.
		/// </summary>
		IDiagnosticTestResultUpdateEnumValueVariationPoint UpdateKind { get;
// UpdateKind is bound at code-generation time, so the variation point chosen here fixes whether
// the result is accumulated over time or covers a single iteration.
set; }
		/// <summary>
		/// Creates an element of type IDiagnosticTestIdentifier which can be added to the collection.
		/// </summary>
		IDiagnosticTestIdentifier CreateTestIdentifier();
		/// <summary>
		/// Creates an element of type IDiagnosticTestResultUpdateEnumValueVariationPoint which can be added to the collection.
		/// </summary>
		IDiagnosticTestResultUpdateEnumValueVariationPoint CreateUpdateKind();
	}
}
