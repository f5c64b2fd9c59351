using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiagnosticTroubleCodeRefConditional.
	/// </summary>
	public interface IDiagnosticTroubleCodeRefConditional : IAutosarObject, IHasVariationPoint
	{
		/// <summary>
		/// Reference to a DTC.
		/// </summary>
		IDiagnosticTroubleCodeObjectRef DiagnosticTroubleCodeRef { get; }
	}
}
