using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping.
	/// </summary>
	public interface IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping : IDiagnosticMapping
	{
		/// <summary>
		/// Refernce to an OBD DTC.
		/// </summary>
		IDiagnosticTroubleCodeObdObjectRef TroubleCodeObdRef { get; }
		/// <summary>
		/// Refernce to a UDS DTC.
		/// </summary>
		IDiagnosticTroubleCodeUdsObjectRef TroubleCodeUdsRef { get; }
	}
}
