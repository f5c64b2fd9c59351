using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// A reference to a TestResult.
	/// </summary>
	public partial interface IDiagnosticTestResultObjectRef : IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Dest should agree with the actual type of the test result that Target points to.
		/// </summary>
		DiagnosticTestResultSubtypesEnum Dest { get; set; }
		IDiagnosticTestResult Target { get; set; }
	}
}
