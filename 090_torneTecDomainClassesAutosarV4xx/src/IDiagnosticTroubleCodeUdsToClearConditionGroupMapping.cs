using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiagnosticTroubleCodeUdsToClearConditionGroupMapping.
	/// </summary>
	public interface IDiagnosticTroubleCodeUdsToClearConditionGroupMapping : IDiagnosticMapping
	{
		/// <summary>
		/// Reference to a clear condition group.
		/// </summary>
		IDiagnosticClearConditionGroupObjectRef ClearConditionGroupRef { get; }
		/// <summary>
		/// Refernce to a UDS DTC. This Dtc decides when to clear the corresponding DTCs of operation cycles.
		/// </summary>
		IDiagnosticTroubleCodeUdsObjectRef TroubleCodeUdsRef { get; }
	}
}
