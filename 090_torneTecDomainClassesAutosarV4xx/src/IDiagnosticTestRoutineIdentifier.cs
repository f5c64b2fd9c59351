using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This element represents a TestResults instance according to 6.150 of UDS. It is the request used by the ReportDiagnosticStatus service (UDS 0x19) having subfunction 0x55 (testResultsFor).
	///
	/// Tags: atp.recommendedPackage=DiagnosticTestRoutineIdentifiers
	///
	/// </summary>
	public partial interface IDiagnosticTestRoutineIdentifier : IDiagnosticCommonElement, GalroDorPackage_Element
	{
		/// <summary>
		/// contained attribute Id
		///
		/// Test Routine Identifier as numerical string.
		/// </summary>
		string Id { get; set; }
		/// <summary>
		/// contained attribute RequestDataSize
		///
		/// Request Data size as numerical string.
		/// </summary>
		string RequestDataSize { get; set; }
		/// <summary>
		/// contained attribute ResponseDataSize
		///
		/// Response Data size as numerical string.
		/// </summary>
		string ResponseDataSize { get; set; }
	}
}
